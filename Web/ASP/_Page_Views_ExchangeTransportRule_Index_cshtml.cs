/*
 * Renders the transport rules list page for one organization. Execute reads the organization id
 * and name from ViewBag and sets the page title and breadcrumb trail on the shared TemplateModel.
 * It then defines three sections for the layout to place: an add button, a heading with the
 * organization name, and a name search box with a hidden organization id. The grid body comes from
 * a child action rendered inline, and a closing script passes its container to the client-side
 * ExchangeTransportRule object.
 */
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;

    public class _Page_Views_ExchangeTransportRule_Index_cshtml : System.Web.Mvc.WebViewPage<TemplateModel>
    {
        public _Page_Views_ExchangeTransportRule_Index_cshtml()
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
  
    // The int cast throws if ViewBag.OrganizationId is missing, while a missing name only leaves
    // organizationName null.
    int organizationId = (int)ViewBag.OrganizationId;
    string organizationName = (string)ViewBag.OrganizationName;
    Model.Title = Localizer.T(Html, "list-TransportRules", "TH-MangeTransportRule");
    // Only the middle breadcrumb is built as HTML, a link to the Organizations index; the first
    // and last entries are plain localized text.
    Model.BredCrums = new List<string>() { Localizer.T(Html, "list-TransportRules", "Provisioning"), "<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-TransportRules", "Quick-Link3-list-organizations") + "</a>", Localizer.T(Html, "list-TransportRules", "TransportRules") };

WriteLiteral("\r\n\r\n");

 DefineSection("ListButtons", () => {
WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"btn-group \"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// For organization 42 this writes onclick="ExchangeTransportRule.AddTransportRule(this, 42)". The
// parts flagged true are written as literals, and the id flagged false is encoded.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 728), Tuple.Create("\"", 799)
, Tuple.Create(Tuple.Create("", 738), Tuple.Create("ExchangeTransportRule.AddTransportRule(this,", 738), true)
, Tuple.Create(Tuple.Create(" ", 782), Tuple.Create<System.Object, System.Int32>(organizationId, 783), false)
, Tuple.Create(Tuple.Create("", 798), Tuple.Create(")", 798), true));
WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "list-TransportRules", "AddTransportRule"));

WriteLiteral("</button>\r\n    </div>\r\n");

});

WriteLiteral("\r\n");

 DefineSection("ListTitle", () => {
WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

   Write(Localizer.T(Html, "list-TransportRules", "TH-MangeTransportRule"));

// The organization name is written between literal double quotes after the localized heading text.
WriteLiteral(" \"");

Write(organizationName);

WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

WriteLiteral("\r\n");

 DefineSection("SimpleSearchSection", () => {
WriteLiteral("\r\n\r\n    <input");

WriteLiteral(" class=\"form-control searchText\"");

WriteLiteral(" type=\"text\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1181), Tuple.Create("\"", 1241)
, Tuple.Create(Tuple.Create("", 1195), Tuple.Create<System.Object, System.Int32>(Localizer.T(Html, "list-TransportRules", "SearchbyName")
, 1195), false)
);

WriteLiteral(" id=\"TransportRuleName\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" name=\"TransportRuleName\"");

WriteLiteral(">\r\n    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

// The hidden OrganizationId input reads ViewBag again rather than the local organizationId, so
// both hold the same value.
WriteAttribute("value", Tuple.Create(" value=\"", 1368), Tuple.Create("\"", 1399)
, Tuple.Create(Tuple.Create("", 1376), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId, 1376), false)
);

WriteLiteral(" />\r\n");

});

WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ExgTransportRuleGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

// The child action runs during this render, so the first grid page is already inside the container
// before the script below executes.
Html.RenderAction("ListExchangeTransportRules", "ExchangeTransportRule");

// The script follows the container so the jQuery selector finds the element already in the
// document.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExchangeTransportRule.BindTransportRuleGrid($(\"#ExgTransportRuleGridContainer\"));\r\n</script>");

        }
    }
}
#pragma warning restore 1591
