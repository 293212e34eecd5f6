#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Websites\MoveWebsite.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Websites\MoveWebsite.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Websites\MoveWebsite.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Websites\MoveWebsite.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Websites\MoveWebsite.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Websites\MoveWebsite.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Websites\MoveWebsite.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Websites\MoveWebsite.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Websites\MoveWebsite.cshtml"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Websites/MoveWebsite.cshtml")]
    public partial class _Page_Views_Websites_MoveWebsite_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Website.MoveWebsiteModel>
    {

        public _Page_Views_Websites_MoveWebsite_cshtml()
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

            
            #line 26 "..\..\Views\Websites\MoveWebsite.cshtml"
    
        Model.Title = Localizer.T(Html, "move-website", "MoveWebsite");
        Model.BredCrums = new List<string>{Localizer.T(Html, "move-website", "Websites"), Localizer.T(Html, "move-website", "MoveWebsite") };

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 33 "..\..\Views\Websites\MoveWebsite.cshtml"
 var options = new AjaxOptions
       {
           HttpMethod = "Post",
           InsertionMode = InsertionMode.Replace,
           UpdateTargetId = "Website",
           OnBegin = "Layout.Loading(true);",
           OnComplete = "Layout.Loading(false);"
       };

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 43 "..\..\Views\Websites\MoveWebsite.cshtml"
using (Ajax.BeginForm("MoveWebsite", "Websites", FormMethod.Post, options, new { @class = "form-horizontal", id = "MoveWebsite", name = "MoveWebsite" }))
{

            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\Websites\MoveWebsite.cshtml"
Write(Html.Hidden("OwnerId", SessionObjects.ConditionLoginedUserId));

            
            #line default
            #line hidden
            
            #line 44 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                                   
            
            #line default
            #line hidden
            
            #line 45 "..\..\Views\Websites\MoveWebsite.cshtml"
Write(Html.Hidden("WebsiteId", Model.WebsiteId));

            
            #line default
            #line hidden
WriteLiteral("    <input type=\"hidden\" id=\"WebsiteServerRoleId\" name=\"WebsiteServerRoleId\" value=\"0\">\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 48 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                                                Write(Localizer.T(Html, "move-website", "WebsiteName"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 51 "..\..\Views\Websites\MoveWebsite.cshtml"
           Write(Html.AutocompleteFor(model => model.WebsiteName, "GetAllSelectedResources", "TransferResource", "", Localizer.T(Html, "move-website", "selectwebsite"), "form-control mandatory", new RouteValueDictionary { { "isActive", false }, { "type", "websites" } }));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </span>");

            
            #line 52 "..\..\Views\Websites\MoveWebsite.cshtml"
           Write(Html.ValidationMessageFor(model => model.WebsiteName));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"divWebsiteDetails\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 56 "..\..\Views\Websites\MoveWebsite.cshtml"
       Write(Localizer.T(Html, "move-website", "WebsiteSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 60 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                                             Write(Localizer.T(Html, "move-website", "Owner"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(" id=\"WebOwnerName\"");

WriteLiteral(">n/a</p>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 64 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                               Write(Localizer.T(Html, "move-website", "ServerName"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(" id=\"WebServerName\"");

WriteLiteral(">n/a</p>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 68 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                              Write(Localizer.T(Html, "move-website", "IpAddress"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(" id=\"WebServerIP\"");

WriteLiteral(">n/a</p>\r\n            </div>\r\n        </div>\r\n\r\n        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 73 "..\..\Views\Websites\MoveWebsite.cshtml"
       Write(Localizer.T(Html, "move-website", "MoveTo"));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("        ");

            
            #line 75 "..\..\Views\Websites\MoveWebsite.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "move-website", "ProviderSelection"), Html.Partial("AsyncCombobox", new AsyncComboboxModel { Id = "ProviderName", Name = "ProviderName", Url = Url.Action("GetProvidersCombo", "Providers") + "?serverRole=webserver&ConfiguredOnly=true", OnChange = "Websites.GetMoveWebServers();", OnComplete = "Websites.GetMoveWebServers();", CssClass = "form-control-min mandatory", NoRecordFound = Localizer.T(Html, "move-website", "NoConfiguredServerFound") } ), required: true));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"form-group ServersInfo\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 77 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                                                   Write(Localizer.T(Html, "move-website", "WebServers"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <select");

WriteLiteral(" id=\"ServerRoleId\"");

WriteLiteral(" name=\"ServerRoleId\"");

WriteLiteral(" class=\"form-control mandatory\"");

WriteLiteral("></select>\r\n                </span>\r\n            </div>\r\n        </div>\r\n    </div>\r\n" +
"");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"AdvMoveWebsite\"");

WriteLiteral(" id=\"AdvMoveWebsite\"");

WriteLiteral(" class=\"btn btn-primary AdvMove\"");

WriteLiteral(">\r\n                <i");

WriteLiteral(" class=\"fa fa-long-arrow-right\"");

WriteLiteral("></i>\r\n                &nbsp;");

            
            #line 91 "..\..\Views\Websites\MoveWebsite.cshtml"
           Write(Localizer.T(Html, "move-website", "MoveWebsite"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 92 "..\..\Views\Websites\MoveWebsite.cshtml"
                                                                                                                         Write(Localizer.T(Html, "move-website", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 94 "..\..\Views\Websites\MoveWebsite.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#MoveWebsite\');\r\n\r\n    $(\"form#MoveWebsite #W" +
"ebsiteName[data-ac-url]\").on(\"autocompleteselect\", function (event, ui) {\r\n     " +
"   Layout.Loading(true);\r\n      \r\n        var websiteId = 0;\r\n        var webs" +
"iteName = $(this).val();\r\n\r\n        if (ui.item && ui.item.id) {\r\n            w" +
"ebsiteId = ui.item.id;\r\n            websiteName = ui.item.value;\r\n            $" +
"(\"#MoveWebsite #WebsiteId\").val(websiteId);\r\n            $.ajax({\r\n           " +
"     url: Common.MakeUrl(\"Websites/GetWebsiteDetails\"),\r\n                dataT" +
"ype: \'json\',\r\n                async: true,\r\n                data: \"websiteId=\" " +
"+ websiteId,\r\n                success: function (data) {\r\n                    i" +
"f (data.IsSuccess == false) {\r\n                        $(\"#divWebsiteDetails\")" +
".hide();\r\n                        Layout.ShowMainStatusMsg(0, data.ErrorDescr" +
"iption);\r\n                    } else {\r\n\r\n                        $(\"#divWebsite" +
"Details\").show();\r\n                        $(\'form#MoveWebsite #WebOwnerName\'" +
").text(data.OwnerName);\r\n                        $(\'form#MoveWebsite #WebServe" +
"rIP\').text(data.WebServerIP);\r\n                        $(\'form#MoveWebsite #Web" +
"ServerName\').text(data.WebServerName);\r\n                        $(\'form#MoveWe" +
"bsite #WebsiteId\').val(data.WebsiteId);\r\n                        $(\"form#MoveW" +
"ebsite #WebsiteServerRoleId\").val(data.ServerRoleId);\r\n                       " +
" // remove website\'s server\r\n                        Websites.GetMoveWebServers" +
"();\r\n                    }\r\n                    Layout.Loading(false);\r\n     " +
"           }\r\n            });\r\n        } else {\r\n            $(\"#MoveWebsite" +
" #WebsiteId\").val(0);\r\n            $(\"#MoveWebsite #WebsiteServerRoleId\").val(0" +
");\r\n            Layout.Loading(false);\r\n        }\r\n    });\r\n\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
