/*
 * Renders the journal rule list page for one organization inside a shared template. It first sets
 * the page title and breadcrumb trail on the model, then defines two layout sections: an add
 * button bound to the organization id and a heading showing the organization name. The body is a
 * container filled by the ListJournalRules child action, followed by a script that binds a grid to
 * that container.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Collections.Generic;
    using System.Web.Configuration;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Shared;
    using System.Web.UI.WebControls;
    
    public class _Page_Views_ExchangeJournalRule_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        public _Page_Views_ExchangeJournalRule_Index_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            Model.Title = Localizer.T(Html, "list-journalrule", "ManageContacts");

            string organizationName = (string)ViewBag.OrganizationName;
            // Three breadcrumb entries: plain text, a raw anchor string linking to the
            // Organizations index, then plain text.
            Model.BredCrums = new List<string>() { Localizer.T(Html, "list-journalrule", "Provisioning"), @"<a href=""" + @Url.Action("index", "Organizations") + @""" class=""right-pan font"">" + Localizer.T(Html, "list-journalrule", "Quick-Link3-list-organizations") + "</a>", Localizer.T(Html, "list-journalrule", "JournalRule") };

WriteLiteral("\r\n");

DefineSection("ListButtons", () => {

WriteLiteral("\r\n    <button");

WriteLiteral(" id=\"btnJrule\"");

WriteLiteral(" type=\"button\"");

WriteLiteral("  style=\"\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds onclick as "JournalRule.AddJournalRule(this, <id>);" from ViewBag.OrganizationId; the
// false flag marks the id as a non-literal value, so it is HTML-encoded.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 711), Tuple.Create("\"", 780)
, Tuple.Create(Tuple.Create("", 721), Tuple.Create("JournalRule.AddJournalRule(this,", 721), true)
, Tuple.Create(Tuple.Create(" ", 753), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId, 754), false)
, Tuple.Create(Tuple.Create("", 777), Tuple.Create(");", 777), true)
, Tuple.Create(Tuple.Create(" ", 779), Tuple.Create("", 779), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "list-journalrule", "AddJournalRule"));

WriteLiteral("</button>\r\n");

});

DefineSection("ListTitle", () => {

WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

Write(Localizer.T(Html, "list-journalrule", "JournalRuleOf"));

WriteLiteral("   \"");

// Write encodes the organization name, which appears between literal quotes.
Write(organizationName);

WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

WriteLiteral("<div");

WriteLiteral(" id=\"JournalRuleGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

// The child action's output is written straight into the container div.
Html.RenderAction("ListJournalRules", "ExchangeJournalRule");

// The script follows the container so the element already exists when BindJournalRuleGrid looks it
// up.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    JournalRule.BindJournalRuleGrid($(\"#JournalRuleGridCon" +
"tainer\"));\r\n</script>\r\n");

        }
    }
}
