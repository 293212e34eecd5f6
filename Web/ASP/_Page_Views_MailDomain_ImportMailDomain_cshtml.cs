using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Helpers;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using Microsoft.CSharp.RuntimeBinder;
namespace ASP {
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages; 
using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Enums;
    using BRARENEX.Web.Common.Helpers;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\MailDomain\ImportMailDomain.cshtml"
    using BRARENEX.Web.Models.MailDomain;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/MailDomain/ImportMailDomain.cshtml")]
    public class _Page_Views_MailDomain_ImportMailDomain_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.MailDomain.ImportMailDomainModel>
    {
        public _Page_Views_MailDomain_ImportMailDomain_cshtml()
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
            
            #line 3 "..\..\Views\MailDomain\ImportMailDomain.cshtml"
 
    Model.Title = Localizer.T(Html, "import-maildomain", "ImportMailDomain");
    Model.BredCrums = new List<string>
    {
        Localizer.T(Html, "import-maildomain", "MailDomains"), Localizer.T(Html, "import-maildomain", "ImportMailDomain")
    };

    AjaxOptions ajaxOpt = new AjaxOptions
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 17 "..\..\Views\MailDomain\ImportMailDomain.cshtml"
     using (Ajax.BeginForm("ImportMailDomain", "MailDomain", null, ajaxOpt, new {@class = "form-horizontal", id = "ImportMailDomain", name = "ImportMailDomain"}))
    {
        var importButtonText = Localizer.T(Html, "import-maildomain","ImportMailDomain");
        Write(Html.Hidden("OwnerId", SessionObjects.ConditionLoginedUserId));
        Write(Html.Hidden("LoginUserId", SessionObjects.ConditionLoginedUserId));

WriteLiteral("    <div>\r\n        <h3 class=\"section-heading\">\r\n            ");

        Write(Localizer.T(Html, "import-maildomain","Serversinfo"));

WriteLiteral("\r\n        </h3>\r\n        <div class=\"form-group\">\r\n            <label class=\"c" +
"ol-sm-4 control-label\">");

        Write(Localizer.T(Html, "import-maildomain","SelectServer"));

WriteLiteral("</label>\r\n            <div class=\"col-sm-8\">\r\n                <select id=\"Serve" +
"rId\" name=\"ServerId\" onchange=\"MailServer.EmptySelectedMailDomains();\" class=\"f" +
"orm-control mandatory\"></select>\r\n            </div>\r\n        </div>\r\n        <" +
"h3 class=\"section-heading\">\r\n            ");

        Write(Localizer.T(Html, "import-maildomain","GeneralInformationForMailDomain"));

WriteLiteral("\r\n        </h3>\r\n        <div id=\"ServerDependent\">\r\n            <div class=\"fo" +
"rm-group\">\r\n                <label class=\"col-sm-4 control-label\">");

        Write(Localizer.T(Html, "import-maildomain","MailDomainOwner"));

WriteLiteral("</label>\r\n                <div class=\"col-sm-8\">\r\n                    <div class" +
"=\"checkbox\">\r\n                        <label>\r\n                            ");

        Write(Html.CheckBox("AddForMe", true, new { onclick = "MailServer.ToggleOwnersAC(this);" }));

WriteLiteral("  ");

        Write(Localizer.T(Html, "import-maildomain","ForMe"));

WriteLiteral("\r\n                        </label>\r\n                    </div>\r\n                  " +
"  <div class=\"no-pad\" style=\"display: none\">\r\n                        ");

        Write(Html.AutocompleteFor(model => model.OwnerName, "GetAllUsers", "User", "ImportMailDomain", Localizer.T(Html, "import-maildomain","SelUser"), "mandatory", new RouteValueDictionary() { {"showAll", false} }, ""));

WriteLiteral("\r\n                        ");

        Write(Html.ValidationMessageFor(model => model.OwnerName));

WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n       " +
"     \r\n");

                var multiSelectModel = new MultiSelectListModel();
                multiSelectModel.ContainerName = "MailDomainNames";
                multiSelectModel.HideSearch = "true";
                multiSelectModel.ControllerAction = "MailDomain/ListMailDomainForSeletion";

WriteLiteral("\r\n            <div id=\"selectmaildomainforimport\">\r\n                ");

        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "import-maildomain","SelectMailDomain1"), Html.Partial("MultiOption", multiSelectModel),Html.ValidationMessageFor(model => model.MailDomainNames),true));

WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div class=\"hr-line-dashed\"></div>" +
"\r\n        <div class=\"form-group\">\r\n            <div id=\"BlockToDisableremove\" c" +
"lass=\"col-sm-8 col-sm-offset-4\">\r\n                <button type=\"submit\" name=\"bt" +
"nImportMailDomain\" id=\"btnImportMailDomain\" onclick=\"return MailServer.Validate" +
"User();\" class=\"btn btn-primary\">\r\n                    <i class=\"fa fa-exchange\">" +
"</i>\r\n                    &nbsp;");

        Write(importButtonText);

WriteLiteral("\r\n                </button>\r\n                <button type=\"button\" class=\"btn bt" +
"n-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nb" +
"sp;");

        Write(Localizer.T(Html, "add-message","Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

    }

            
            #line default
            #line hidden
WriteLiteral("\r\n<script type=\"text/javascript\">\r\n    $.validator.unobtrusive.parse(\'#Import" +
"MailDomain\');\r\n    var form = $(\"#ImportMailDomain\");\r\n    form.removeData(\'v" +
"alidator\');\r\n    form.removeData(\'unobtrusiveValidation\');\r\n    $.validator.u" +
"nobtrusive.parse(form);\r\n    MailServer.GetMailServers();\r\n    $(\"#ImportMail" +
"Domain #OwnerName[data-ac-url]\").on(\"autocompleteselect\", function (event, ui" +
") {\r\n        MailServer.ShowError(\"OwnerName\", \"\");\r\n        var userId = 0;\r" +
"\n        var userName = $(this).val();\r\n        if (ui.item && ui.item.Id) {\r\n" +
"            userId = ui.item.Id;\r\n            userName = ui.item.value;\r\n    " +
"        $(\"#ImportMailDomain #OwnerId\").val(userId);\r\n        } else {\r\n       " +
"     $(\"#ImportMailDomain #OwnerId\").val(0);\r\n        }\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
