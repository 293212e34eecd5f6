#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Applications/Sitepro.cshtml")]
    public class _Page_Views_Applications_Sitepro_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Applications.LaunchSiteproModel>
    {
        public _Page_Views_Applications_Sitepro_cshtml()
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

            
            #line 2 "..\..\Views\Applications\Sitepro.cshtml"
  
    Model.Title = Localizer.T(Html, "applications", "Site.pro");
    AjaxOptions ajaxOpt = new AjaxOptions() { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 11 "..\..\Views\Applications\Sitepro.cshtml"
  
    using (Ajax.BeginForm("SetDnsZone", "Applications", ajaxOpt, new { @class = "form-horizontal", id = "sitepro", name = "sitepro" }))
    {
        
            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\Applications\Sitepro.cshtml"
   Write(Html.HiddenFor(m => m.WebsiteId));

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\Applications\Sitepro.cshtml"
                               
        
            
            #line default
            #line hidden
            
            #line 15 "..\..\Views\Applications\Sitepro.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "applications", "WebsiteName"), Html.AutocompleteFor(model => model.WebsiteName, "GetAllWebsites", "Websites", "sitepro", Localizer.T(Html, "dns-zone", "websiteautocomptext"), "mandatory", null, ""), Html.ValidationMessageFor(model => model.WebsiteName), true, "", "", "", "", false));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"btnlaunch\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" class=\"btn btn-primary dns-submit\"");

WriteLiteral(" onclick=\"LaunchSitepro(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 19 "..\..\Views\Applications\Sitepro.cshtml"
                                                Write(Localizer.T(Html, "applications", "Launch"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white not-disable\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 20 "..\..\Views\Applications\Sitepro.cshtml"
                                                                                        Write(Localizer.T(Html, "applications", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 22 "..\..\Views\Applications\Sitepro.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#sitepro');\r\n    $(\"form#sitepro #WebsiteName[" +
"data-ac-url]\").on(\"autocompleteselect\", function (event, ui) {\r\n        var web" +
"siteId = 0;\r\n        var websiteName = $(this).val();\r\n        if (ui.item &&" +
" ui.item.id) {\r\n            websiteId = ui.item.id;\r\n            websiteName =" +
" ui.item.value;\r\n            $(\"form#sitepro #WebsiteId\").val(websiteId);\r\n    " +
"        $(\"form#sitepro #btnlaunch\").removeAttr(\'disabled\');\r\n        }\r\n  " +
"  });\r\n    function LaunchSitepro(sender) {\r\n        Websites.Sitepro(sender, " +
"$(\"form#sitepro #WebsiteId\").val());\r\n    }\r\n\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
