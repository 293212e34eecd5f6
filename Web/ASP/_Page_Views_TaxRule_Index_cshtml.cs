/*
 * Builds the tax rule listing page. Execute sets the shared template model's title and breadcrumb
 * trail, and defines a ListButtons section holding an add button. It then writes a grid container
 * filled by the TaxRule controller's ListTaxRules action, followed by a script that binds that
 * container as the grid. The model values are set before any output is written. A separate factory
 * class returns new instances of three TaxRule page types.
 */
using System;
using System.Collections.Generic;
using System.Web;
using BRARENEX.Web;
using System.Web.WebPages;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using BRARENEX.Web.Models;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Common;
using System.Web.Helpers;
namespace ASP
{
    public class _Page_Views_TaxRule_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_TaxRule_Index_cshtml()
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

            
            Model.Title = BRARENEX.Web.Common.Localizer.T(this.Html, "tax-rule", "" +
                    "TH-TaxRuleListing");


            // There are three crumbs in order. Only the middle one is markup, a link to
            // BillingConfig's Index action; the outer two are plain localized text.
            Model.BredCrums = new List<String> { BRARENEX.Web.Common.Localizer.T(this.Html, "tax-rule", "Quick-Link1-ManageTaxRules"),
                "<a href=\"" + Url.Action("Index", "BillingConfig") + "\" class=\"right-pan font\">" + BRARENEX.Web.Common.Localizer.T(this.Html, "list-gateway", "ConfigureBilling") + "</a>",
                BRARENEX.Web.Common.Localizer.T(this.Html, "tax-rule", "Quick-Link1-AddTaxRule")
            };
            Model.Buttons = null;


WriteLiteral("\r\n");


 // The lambda runs only when the layout renders this section, and the button passes itself to
 // TaxRuleManager.AddTaxRule.
 DefineSection("ListButtons", () => {


WriteLiteral("\r\n<button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

WriteLiteral(" onclick=\"TaxRuleManager.AddTaxRule(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

    Write(BRARENEX.Web.Common.Localizer.T(this.Html, "tax-rule", "AddTaxRule"));


WriteLiteral("</button>\r\n\r\n");


WriteLiteral("\r\n");

});


WriteLiteral("<div");

WriteLiteral(" id=\"TaxRulesGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");


 // The child action's output is written straight into the response at this point, inside the open
 // div.
 Html.RenderAction("ListTaxRules", "TaxRule");


// The inline script comes after the container's closing tag, so the element already exists when
// the browser runs it.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n\r\n    TaxRuleManager.BindTaxRuleGrid($(\"#TaxRulesGridConta" +
"iner\"));\r\n</script>\r\n");
        }
    }
}
namespace __ASP {
    /// <summary>
    /// The private constructor blocks instances, and each static method returns a new page object
    /// of one type.
    /// </summary>
    internal class FastObjectFactory_app_web_hq1tfh3m {
        private FastObjectFactory_app_web_hq1tfh3m() {
        }
        private static object Create_ASP__Page_Views_TaxRule_ListTaxRules_cshtml() {
            return new ASP._Page_Views_TaxRule_ListTaxRules_cshtml();
        }
        private static object Create_ASP__Page_Views_TaxRule_AddTaxRule_cshtml() {
            return new ASP._Page_Views_TaxRule_AddTaxRule_cshtml();
        }
        private static object Create_ASP__Page_Views_TaxRule_Index_cshtml() {
            return new ASP._Page_Views_TaxRule_Index_cshtml();
        }
    }
}
