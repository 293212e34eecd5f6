namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.Async;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    
    #line 1 "..\..\Views\MailDomain\Index.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/MailDomain/Index.cshtml")]
    public class _Page_Views_MailDomain_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
public _Page_Views_MailDomain_Index_cshtml()
        {
        }
protected global_asax ApplicationInstance
{
	get
	{
		return ((global_asax)(this.Context.ApplicationInstance));
	}
}
public override void Execute()
{

#line 2 "..\..\Views\MailDomain\Index.cshtml"
   
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "TH-MailDomains");
    Model.BredCrums = new List<string> { BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "Quick-Link1-ManageMailDomains"), BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "Quick-Link1-MailDomains") };
    var websiteName = ViewBag.WebSiteName;
    var ownerName = ViewBag.UserName;

#line default
#line hidden
WriteLiteral("\r\n");

DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <div class=\"btn-group\">");
WriteLiteral("\r\n    <button type=\"button\" class=\"btn btn-primary btn-xs\" onclick=\"");


#line 11 "..\..\Views\MailDomain\Index.cshtml"
                                                              Write(string.Format("MailServer.AddMailDomain(this);"));

#line default
#line hidden
WriteLiteral("\"><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;");


#line 11 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "AddMailDomain"));

#line default
#line hidden
WriteLiteral("</button>\r\n");
WriteLiteral("    <button type=\"button\" class=\"btn btn-primary btn-xs\" data-toggle=\"dropdown\"><span class=\"caret\"></span><span class=\"sr-only\">");
Write(BRARENEX.Web.Common.Localizer.T(Html, "generic-grid", "ToggleMore"));
WriteLiteral("</span></button>\r\n    <ul class=\"dropdown-menu\" role=\"menu\" style=\"right: 0; left: auto\">\r\n        <li><a href=\"javascript:void(0);\" onclick=\"MailServer.ImportMailDomain(this);\">");
Write(BRARENEX.Web.Common.Localizer.T(Html, "import-maildomain", "ImportMailDomain"));
WriteLiteral("</a></li>\r\n    </ul>\r\n    </div>\r\n");


});

DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n    <input class=\"form-control searchText\" type=\"text\" placeholder=\"");


#line 15 "..\..\Views\MailDomain\Index.cshtml"
                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "SearchMailDomain"));

#line default
#line hidden
WriteLiteral(@""" onfocus=""Layout.ShowHideAdvSearch(this, 2);"" id=""MailDomainName"" value="""" name=""MailDomainName"">
");


});

WriteLiteral("\r\n");


DefineSection("AdvSearchSection", () => {

WriteLiteral("\r\n    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 control-label form-lab" +
"el-hc\">\r\n");


#line 28 "..\..\Views\MailDomain\Index.cshtml"
            

#line default
#line hidden
WriteLiteral("            ");


#line 28 "..\..\Views\MailDomain\Index.cshtml"
       Write(BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "Provider"));

#line default
#line hidden
WriteLiteral("\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n");


#line 31 "..\..\Views\MailDomain\Index.cshtml"
            

#line default
#line hidden
WriteLiteral("            ");


#line 31 "..\..\Views\MailDomain\Index.cshtml"
       Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
            {
                Id = "ProviderName",
                Name = "ProviderName",
                Url = Url.Action("GetProvidersCombo", "Providers") + "?serverRole=mailserver&ConfiguredOnly=true",
                SelValue = "",
                DefaultText = "- - " + BRARENEX.Web.Common.Localizer.T(Html, "server-manager", "All") + " - -"
            }));

#line default
#line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n    \r\n");


#line 43 "..\..\Views\MailDomain\Index.cshtml"
      
        if (BRARENEX.Web.Common.SessionObjects.IsHost)
        {
        

#line default
#line hidden
WriteLiteral("        <div class=\"form-group\">\r\n            <div class=\"col-sm-4 control-label\">");


#line 46 "..\..\Views\MailDomain\Index.cshtml"
                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "list-website", "ServerName"));

#line default
#line hidden
WriteLiteral("</div>\r\n            <div class=\"col-sm-8\">\r\n                <input type=\"text\" id=" +
"\"ServerName\" name=\"ServerName\" class=\"form-control\">\r\n            </div>\r\n        <" +
"/div>\r\n");


#line 50 "..\..\Views\MailDomain\Index.cshtml"
        }
        

#line default
#line hidden
WriteLiteral("<div class=\"form-group\">\r\n    <div class=\"col-sm-4 control-label\">");


#line 52 "..\..\Views\MailDomain\Index.cshtml"
                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "Owner"));

#line default
#line hidden
WriteLiteral("</div>\r\n    <div class=\"col-sm-8\">\r\n        <input type=\"text\" id=" +
"\"OwnerName\" name=\"OwnerName\" class=\"form-control\"");


#line 53 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                         WriteAttribute("value", Tuple.Create(" value=\"", 2133), Tuple.Create("\"", 2151)
, Tuple.Create(Tuple.Create("", 2141), Tuple.Create<System.Object, System.Int32>(ownerName
, 2141), false)
);

#line default
#line hidden
WriteLiteral(">\r\n    </div>\r\n</div> \r\n    <div class=\"form-group\">\r\n    " +
"    <div class=\"col-sm-4 control-label\">");


#line 57 "..\..\Views\MailDomain\Index.cshtml"
                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "mail-domain", "WebsiteName"));

#line default
#line hidden
WriteLiteral("</div>\r\n        <div class=\"col-sm-8\">\r\n            <input type=\"text\" id=\"W" +
"ebsiteName\" name=\"WebsiteName\" class=\"form-control\"");


#line 58 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                           WriteAttribute("value", Tuple.Create(" value=\"", 2414), Tuple.Create("\"", 2434)
, Tuple.Create(Tuple.Create("", 2422), Tuple.Create<System.Object, System.Int32>(websiteName
, 2422), false)
);

#line default
#line hidden
WriteLiteral(">\r\n        </div>\r\n    </div>\r\n    \r\n");


});

DefineSection("StatsSection", () => {

WriteLiteral("\r\n    <div id=\"StatsDiv\" data-url=");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                 Write(Url.Action("GetResourcesStats", "Resources"));

#line default
#line hidden
WriteLiteral(" data-serverrole=\"");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                                                                                         Write("MAILSERVER");

#line default
#line hidden
WriteLiteral("\"");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                     WriteLiteral(" data-param=\"");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                                            Write("maildomains");

#line default
#line hidden
WriteLiteral(",");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                                                              Write("mailboxes");

#line default
#line hidden
WriteLiteral(",");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                                                                                  Write("distributionlists");

#line default
#line hidden
WriteLiteral("\"");


#line 66 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                                                                                                         WriteLiteral(">\r\n    <i class=\"fa fa-spinner fa-spin\"></i>");


#line 67 "..\..\Views\MailDomain\Index.cshtml"
                                   Write(BRARENEX.Web.Common.Localizer.T(Html, "database", "Loading.."));

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n");


});

WriteLiteral("\r\n<div id=\"MailDomainGridContainer\" class=\"GridContainer\">\r\n");


#line 71 "..\..\Views\MailDomain\Index.cshtml"
    

#line default
#line hidden

#line 71 "..\..\Views\MailDomain\Index.cshtml"
     if (!string.IsNullOrEmpty(websiteName))
    {

#line default
#line hidden
WriteLiteral("            <div class=\"laoding-small\"></div>\r\n");


#line 73 "..\..\Views\MailDomain\Index.cshtml"
    }
    else
    {
        

#line default
#line hidden

#line 75 "..\..\Views\MailDomain\Index.cshtml"
   Html.RenderAction("ListMailDomains", "MailDomain", new BRARENEX.Web.Models.MailDomain.MailDomainSearchModel { OwnerName = ownerName });

#line default
#line hidden

#line 75 "..\..\Views\MailDomain\Index.cshtml"
                                                                                                                                     
    }

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    MailServer.BindMailServerGrid($(\"#MailDomainGridCo" +
"ntainer\"));\r\n");


#line 81 "..\..\Views\MailDomain\Index.cshtml"
    
        if (!string.IsNullOrEmpty(websiteName))
        {

#line default
#line hidden
WriteLiteral("            ");
WriteLiteral(" Grid.Search($(\'#AdvSearchSubmitButton\'), \'");


#line 83 "..\..\Views\MailDomain\Index.cshtml"
                                                          Write(Url.Action("ListMailDomains", "MailDomain"));

#line default
#line hidden
WriteLiteral("\');");


#line 83 "..\..\Views\MailDomain\Index.cshtml"
                                                                                           WriteLiteral("\r\n");


#line 84 "..\..\Views\MailDomain\Index.cshtml"
        }
    

#line default
#line hidden
WriteLiteral("\r\n    if (\'");


#line 87 "..\..\Views\MailDomain\Index.cshtml"
     Write(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ownerName)));

#line default
#line hidden
WriteLiteral("\' != null && \'");


#line 87 "..\..\Views\MailDomain\Index.cshtml"
                              Write(HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ownerName)));

#line default
#line hidden
WriteLiteral("\' != \"\") {\r\n        $(document).ready(function () {\r\n            Grid.ApplyAdvan" +
"ceSearch();\r\n        }\r\n        );\r\n    }\r\n</script>\r\n");


}
    }
}
