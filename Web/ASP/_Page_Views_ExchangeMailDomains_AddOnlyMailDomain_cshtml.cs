#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Models.Exchange;
    
    #line 1 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common.Helpers;
    
    #line 2 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    using BRARENEX.Web.Controllers;
    
    #line default
    #line hidden
    
    #line 3 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    using BRARENEX.Web.Models;
    
    #line default
    #line hidden
    using BRARENEX.Web.Common;
    
    #line 5 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    #line 6 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "C:\KW\release\fenmero\vnswapp97\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\AddOnlyMailDomain.cshtml"
    
    #line default
    #line hidden
    using System.Web.Mvc.Html;
    
    #line 19 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\AddOnlyMailDomain.cshtml"
    using System.ComponentModel.DataAnnotations;
    
    #line default
    #line hidden
    
    #line 20 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\AddOnlyMailDomain.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// _Page_Views_ExchangeMailDomains_AddOnlyMailDomain_cshtml
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeMailDomains/AddOnlyMailDomain.cshtml")]
    public class _Page_Views_ExchangeMailDomains_AddOnlyMailDomain_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeMailDomainModel>
    {
        /// <summary>
        /// Gets the application instance.
        /// </summary>
        /// <value>The application instance.</value>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)((System.Web.WebPages.WebPageExecutingBase)this).Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public override void Execute()
        {
            
            #line 14 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\AddOnlyMailDomain.cshtml"
  
    Model.Title = Localizer.T(Html, "add-exgdomain", "CreateExgDomain");
    Model.BredCrums = new List<string> { Localizer.T(Html, "add-exgdomain", "ExchangeMailDomains"), Localizer.T(Html, "add-exgdomain", "CreateExgDomain") };
    AjaxOptions ajaxOptions = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.ReplaceWith, UpdateTargetId = "adddomainonly", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };
            
            #line default
            #line hidden
            
            #line 18 "C:\KW\release\fenmero\vnswapp97\Views\ExchangeMailDomains\AddOnlyMailDomain.cshtml"
            
            
            #line default
            #line hidden

WriteLiteral("\r\n\r\n\r\n");

            using (Ajax.BeginForm("AddNewMailDomain", "ExchangeMailDomains", null, ajaxOptions, new { @class = "form-horizontal", id = "adddomainonly", name = "adddomainonly" }))
            {
                Write(Html.AntiForgeryToken());
                Write(Html.Hidden("OwnerId", Model.OwnerId));
                Write(Html.Hidden("IsMaildomainGrid", Model.IsMaildomainGrid));
                Write(Html.Hidden("OrganizationId", Model.OrganizationId));
                Write(Html.Hidden("ServerRoleId", Model.ServerRoleId));
                Write(Html.Hidden("OrganizationName", Model.OrganizationName));
                Write(Html.Hidden("Provider", Model.Provider));
                Write(Html.Hidden("MailServerType", Model.MailServerType));
                Write(Html.Hidden("MailboxDatabase", Model.MailboxDatabase));
                Write(Html.Hidden("AddForMe", true));

                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-exgdomain", "Organizationname"), InputMaskHelper.DisplayLabel(Html, Model.OrganizationName, ""), null, false, "", "", "", "", false));
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-exgdomain", "DomainName"), Html.TextBoxFor(model => model.MailDomain, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.MailDomain), true, "", "", "", "", false));

WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-4 \">\r\n            <label for=\"MailboxType\" class=\" control-label pull-right\">");
Write(Localizer.T(Html, "add-exgmailbox", "MailDomainType"));
WriteLiteral(" </label>\r\n        </div>\r\n        <div class=\"col-sm-8\">\r\n");
WriteLiteral("            ");
Write(Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
{
    Id = "MailDomainType",
    Name = "MailDomainType",
    Url = Url.Action("GetExgMailDomainTypes", "ExchangeMailDomains"),
    SelValue = Model.MailDomainType,
    OnComplete = "EnableDisableButton();"
}));
WriteLiteral("\r\n\r\n        </div>\r\n    </div>\r\n");
WriteLiteral("    <div class=\"hr-line-dashed\"></div>\r\n");
WriteLiteral("    <div class=\"form-group\">\r\n        <div class=\"col-sm-8 col-sm-offset-4\">\r\n            <button type=\"submit\" id=\"savebuttondomain\" disabled class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "add-exgdomain", "CreateExgDomain"));
WriteLiteral("</button>\r\n            <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "add-message", "Cancel"));
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");
            }

WriteLiteral("<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse('#adddomainonly');\r\n    function EnableDisableButton() {\r\n        $(\"#adddomainonly #savebuttondomain\").Enable();\r\n    }\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
