namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    
    #line 2 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    #line 3 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute(
      "System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute(
      "~/Views/DomainRegistration/ChangeNameServers.cshtml")]
    public class _Page_Views_DomainRegistration_ChangeNameServers_cshtml :
    System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.DomainNameServerModel> {
        public _Page_Views_DomainRegistration_ChangeNameServers_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            Model.Title = Localizer.T(Html, "change-nameserver", "ChangeNameServers");
            Model.BredCrums = new List<string> {Localizer.T(Html, "change-nameserver", "RegisteredDomains"),
                            Localizer.T(Html, "change-nameserver", "ChangeNameServers")};
            var _ajaxOptions = new AjaxOptions {HttpMethod = "Post", InsertionMode = InsertionMode.Replace, UpdateTargetId = "ChangePassword",
                                      OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);"};
            
            
            #line 5 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
  



            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n<div");
            
            #line 16 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
WriteLiteral(" id=\"ChangePassword\"");

            
            #line default
            #line hidden
            WriteLiteral(">\r\n\r\n");
            
            #line 17 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
 using (Ajax.BeginForm("ChangeNameServers", "DomainRegistration", _ajaxOptions, new { @class = "form-horizontal", id = "changenameserver"
    , name = "changenameserver" }))
{
            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
Write(Html.HiddenFor(m => m.RegistrationId));

            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "change-nameserver", "DomainName"), InputMaskHelper.DisplayLabel(Html, Model.DomainName, ""), null, false));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "NameServer1"),
    Html.TextBoxFor(model=>model.PNameServer, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.PNameServer), true));

            
            #line default
            #line hidden
            
            #line 22 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "register-domain", "NameServer2"),
   Html.TextBoxFor(model => model.SNameServer, new { @class = "form-control mandatory" }),
   Html.ValidationMessageFor(model => model.SNameServer), true));

            
            #line default
            #line hidden
            WriteLiteral("        <div");
            WriteLiteral(" class=\"hr-line-dashed\"");
            WriteLiteral("></div>\r\n");
            WriteLiteral("        <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">\r\n                <button");
            WriteLiteral(" type=\"submit\"");
            WriteLiteral(" class=\"btn btn-primary\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-floppy-o\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 27 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
                                                                                            Write(Localizer.T(Html, "change-nameserver", "Save"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n                <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-white\"");
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-ban\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 28 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
                                                                                                                                         Write(Localizer.T(Html, "change-nameserver", "Cancel"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            
            #line 30 "..\..\Views\DomainRegistration\ChangeNameServers.cshtml."
}
            
            #line default
            #line hidden
            WriteLiteral("</div>\r\n\r\n<script");
            WriteLiteral(" type=\"text/javascript\"");
            WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#changenameserver\');\r\n</script>");
        }
    }
}
