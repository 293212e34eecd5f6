namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.RegisteredDomains;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page class for the view that collects a domain's transfer authorization code, typed to
    /// DomainAuthInfoModel.
    /// </summary>
    public class _Page_Views_DomainRegistration_VerifyAuthInfo_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.RegisteredDomains.DomainAuthInfoModel>
    {
        public _Page_Views_DomainRegistration_VerifyAuthInfo_cshtml()
        {
        }
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page markup in order: header data on the model, the target div, the Ajax form
        /// inside it, then the closing tag and an empty script block.
        /// </summary>
        public override void Execute()
        {
            
            #line 3 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
  
    // Title and breadcrumbs are set on the model before rendering, as the layout reads them from
    // there.
    Model.Title = @Html.T("auth-info", "VerifyAuthInfo");
    Model.BredCrums = new List<string>
    {
        @Html.T("auth-info", "RegisteredDomains"),
        @Html.T("auth-info", "VerifyAuthInfo")
    };

    // Options for the form post: the response replaces the contents of the element whose id is
    // "VerifyAuthInfo", so the server's result stands in for the form instead of loading a new
    // page.
    var ajaxOpts = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "VerifyAuthInfo",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

// The id "VerifyAuthInfo" must equal UpdateTargetId in ajaxOpts, because the Ajax response
// replaces this div's contents; renaming either one alone leaves the result with nowhere to go.
WriteAttribute("id", Tuple.Create(" id=\"", 669), Tuple.Create("\"", 683)
, Tuple.Create(Tuple.Create("", 674), Tuple.Create<System.Object, System.Int32>("VerifyAuthInfo", 674), false)
);

WriteLiteral(">\r\n");


            
            #line 26 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
     // The form sits inside the target div, so a successful post replaces the form itself; any
     // markup the response doesn't include (fields, buttons) disappears after submit.
     using (Ajax.BeginForm("VerifyAuthInfo", "DomainRegistration", ajaxOpts, new { @class = "form-horizontal", id = "verifyauthinfo", name = "verifyauthinfo" }))
    {
        

            
            #line default
            #line hidden
            
            #line 28 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
   // DomainId and DomainName travel as hidden fields so the posted model carries them back;
   // without them the action would receive only AuthInfo.
   Write(Html.HiddenFor(m => m.DomainId));

            
            #line default
            #line hidden
            
            #line 29 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
   // DomainName is posted as well as shown, so a response that re-renders this view can still
   // display the name.
   Write(Html.HiddenFor(m => m.DomainName));

            
            #line default
            #line hidden
            
            #line 30 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
   // Shown as a display label, not an input; the posted value comes from the hidden field above.
   Write(SharedHelpers.RenderFormRow(@Html.T("auth-info", "DomainName"), Html.DisplayLabel(Model.DomainName), null, true));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
   // The validation message sits beside the input, so errors for AuthInfo appear when the response
   // re-renders this form into the target div.
   Write(SharedHelpers.RenderFormRow(@Html.T("auth-info", "AuthInfo"), Html.TextBoxFor(m => m.AuthInfo), Html.ValidationMessageFor(model => model.AuthInfo), true));

            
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

// type="submit" lets the unobtrusive Ajax handler catch the submit and post in the background.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 38 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
                                                                                                    Write(Html.T("auth-info", "Verify"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

// type="button" keeps Cancel from submitting the form; it only closes the dialog through
// Layout.CloseModelDialog.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 39 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
                                                                                                                                                        Write(Html.T("auth-info", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 42 "..\..\Areas\Client\Views\DomainRegistration\VerifyAuthInfo.cshtml"
    }

            
            #line default
            #line hidden
// Closes the target div opened before the form, so the replaced region covers the whole form.
WriteLiteral("</div>\r\n   \r\n\r\n    <script>\r\n    </script>\r\n");


        }
    }
}
// Left out of the build: this factory names view classes that are not in the project (AuthInfo, RenewDomain, ...).
#if FAST_OBJECT_FACTORY
namespace __ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds one factory method per view page, each returning a new instance of that page class.
    /// </summary>
    internal class FastObjectFactory_app_web_vwxcgjgt {
        
        /// <summary>
        /// Private so the class is never instantiated; its members are all static.
        /// </summary>
        private FastObjectFactory_app_web_vwxcgjgt() {	// to prevent instantiation
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_AuthInfo_cshtml() {
            return new ASP._Page_Views_DomainRegistration_AuthInfo_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_AdministrativeContact_cshtml() {
            return new ASP._Page_Views_DomainRegistration_AdministrativeContact_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_RenewDomain_cshtml() {
            return new ASP._Page_Views_DomainRegistration_RenewDomain_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_VerifyAuthInfo_cshtml() {
            return new ASP._Page_Views_DomainRegistration_VerifyAuthInfo_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ChangeContacts_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ChangeContacts_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_RegisterDomain_cshtml() {
            return new ASP._Page_Views_DomainRegistration_RegisterDomain_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ImportContacts_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ImportContacts_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_UploadFiles_cshtml() {
            return new ASP._Page_Views_DomainRegistration_UploadFiles_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_AddDomain_cshtml() {
            return new ASP._Page_Views_DomainRegistration_AddDomain_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_TechnicalContact_cshtml() {
            return new ASP._Page_Views_DomainRegistration_TechnicalContact_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ContactsIndex_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ContactsIndex_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ChangeNameServers_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ChangeNameServers_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ChangePassword_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ChangePassword_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ListDomainRegistration_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ListDomainRegistration_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_GetWhoIsDetails_cshtml() {
            return new ASP._Page_Views_DomainRegistration_GetWhoIsDetails_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_RegistrantContact_cshtml() {
            return new ASP._Page_Views_DomainRegistration_RegistrantContact_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_BillContact_cshtml() {
            return new ASP._Page_Views_DomainRegistration_BillContact_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_CheckDomain_cshtml() {
            return new ASP._Page_Views_DomainRegistration_CheckDomain_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_CopyContact_cshtml() {
            return new ASP._Page_Views_DomainRegistration_CopyContact_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_AddGandiContact_cshtml() {
            return new ASP._Page_Views_DomainRegistration_AddGandiContact_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_Index_cshtml() {
            return new ASP._Page_Views_DomainRegistration_Index_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ImportDomains_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ImportDomains_cshtml();
        }
        
        private static object Create_ASP__Page_Views_DomainRegistration_ListGandiContacts_cshtml() {
            return new ASP._Page_Views_DomainRegistration_ListGandiContacts_cshtml();
        }
    }
}
#endif
