#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
using Microsoft.CSharp.RuntimeBinder;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNet.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Applications/SpamExpertsDomainsIndex.cshtml")]
    public class _Page_Views_Applications_SpamExpertsDomainsIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Applications_SpamExpertsDomainsIndex_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {

            
            #line 2 "..\..\Views\Applications\SpamExpertsDomainsIndex.cshtml"
  
    Model.Title = Localizer.T(Html, "enable-spamexperts", "TH-UserListing");

    Model.BredCrums = new List<string> { Localizer.T(Html, "enable-spamexperts", "Quick-Link1-ManageUsers"), Localizer.T(Html, "enable-spamexperts", "Quick-Link1-MyUser") };

    

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 480), Tuple.Create("\"", 548),
    Tuple.Create(Tuple.Create("", 490), Tuple.Create<System.Object, System.Int32>(String.Format("Applications.AddSpamExpertsDomain(this);"), 490), false));

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "enable-spamexperts", "AddMailDomain"));

WriteLiteral("</button>\r\n\r\n");

});

DefineSection("SimpleSearchSection", () => {

WriteLiteral("\r\n    \r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral("  type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 742), Tuple.Create("\"", 805),
    Tuple.Create(Tuple.Create("", 756), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "enable-spamexperts", "SearchMailDomain"), 756), false));

WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");

WriteLiteral(" id=\"MailDomainName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"MailDomainName\"");

WriteLiteral(">\r\n");

});

WriteLiteral("\r\n");

DefineSection("AdvSearchSection", () => {

WriteLiteral("\r\n     \r\n    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(Localizer.T(Html, "enable-spamexperts", "Provider"));

WriteLiteral("\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(Html.Partial("~/Views/Shared/AsyncCombobox.cshtml", 
		        new BRARENEX.Web.Models.Shared.AsyncComboboxModel 
		        { 
			        Id = "ProviderName",
			        Name = "ProviderName",
			        Url = Url.Action("GetProvidersCombo", "Providers", new { commaSeperatedProTypes = "mailserver,exchangeserver,office365", includeAllOption = true }), 
			        SelValue = "", 
			        DefaultText = "- - " + Localizer.T(Html, "user-manager", "All") + " - -"
		        }));

WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

});

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"SpamExpertsDomainGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 170 "..\..\Views\Applications\SpamExpertsDomainsIndex.cshtml"
    Html.RenderAction("ListSpamExpertDomains", "Applications");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n");

WriteLiteral("\r\n<script>\r\n    Applications.BindSpamExpertsDomainGrid($(\"#SpamExpertsDomainGridC" +
"ontainer\"));\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
