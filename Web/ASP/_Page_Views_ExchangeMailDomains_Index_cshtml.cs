/*
 * Renders an organization's Exchange mail domains page. It sets the shared template model's title,
 * breadcrumb trail and buttons, then defines three layout sections: an add button, a heading
 * naming the organization, and a search box carrying the organization id. Next it embeds the grid
 * produced by the ListMailDomains action and binds that grid with script. The controller must put
 * OrganizationName and OrganizationId into ViewBag before this page runs.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    public class _Page_Views_ExchangeMailDomains_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_ExchangeMailDomains_Index_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The direct cast throws InvalidCastException if the running application object is
                // not global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");



#line 41 "..\..\Views\ExchangeMailDomains\Index.cshtml"
 
    // Copied to a local so the ListTitle section lambda can write it later.
    string organizationName = ViewBag.OrganizationName;
    Model.Title = Localizer.T(Html, "list-exg-maildomains", "TH-OrganizationListing");
    // Only the middle breadcrumb is raw HTML, a link to the Organizations index; the first and
    // last are plain localized text.
    Model.BredCrums = new List<string> { Localizer.T(Html, "list-exg-maildomains", "Provisioning"), "<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-exg-maildomains", "Quick-Link3-list-exg-organizations") + "</a>", Localizer.T(Html, "list-exg-maildomains", "Quick-Link2-list-exg-maildomains") };
    // No template buttons are set; the add action is supplied through the ListButtons section
    // instead.
    Model.Buttons = null;

#line default
#line hidden
WriteLiteral("\r\n");


#line 70 "..\..\Views\ExchangeMailDomains\Index.cshtml"
 
    DefineSection("ListButtons", () => {
        WriteLiteral("\r\n    <button");
        WriteLiteral(" type=\"button\"");
        WriteLiteral(" class=\"btn btn-primary btn-xs\"");
        // Builds the click handler around the organization id, so an OrganizationId of 42 yields
        // onclick="ExgMailDomains.AddMailDomain(42);".
        WriteAttribute("onclick", Tuple.Create(" onclick=\"", 770), Tuple.Create("\"", 834),
            Tuple.Create(Tuple.Create("", 780), Tuple.Create("ExgMailDomains.AddMailDomain(", 780), true),
            Tuple.Create(Tuple.Create("", 809), Tuple.Create<object, int>((object)ViewBag.OrganizationId, 809), false),
            Tuple.Create(Tuple.Create("", 832), Tuple.Create(");", 832), true));
        WriteLiteral("><i");
        WriteLiteral(" class=\"fa fa-plus\"");
        WriteLiteral("></i> &nbsp;");
        Write(Localizer.T(Html, "list-exg-maildomains", "AddMailDomain"));
        WriteLiteral("</button>\r\n\r\n");
    });
    DefineSection("ListTitle", () => {
        WriteLiteral("\r\n\r\n    <p");
        WriteLiteral(" class=\"section-title-exchange pull-right\"");
        WriteLiteral(">\r\n");
        WriteLiteral("        ");
        Write(Localizer.T(Html, "list-exg-maildomains", "MailDomainsOf"));
        WriteLiteral("   \"");
        // Write HTML-encodes the name, which the literals around it wrap in double quotes.
        Write(organizationName);
        WriteLiteral("\"\r\n    </p>\r\n\r\n");
    });
    DefineSection("SimpleSearchSection", () => {
        WriteLiteral("\r\n\r\n    <input");
        WriteLiteral(" class=\"form-control searchText\"");
        WriteLiteral(" type=\"text\"");
        WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 1190), Tuple.Create("\"", 1255),
            Tuple.Create(Tuple.Create("", 1204), Tuple.Create<object, int>(Localizer.T(Html, "list-exg-maildomains", "SearchMailDomain"), 1204), false));
        WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\"");
        WriteLiteral(" id=\"MailDomain\"");
        WriteLiteral(" value=\"\"");
        WriteLiteral(" name=\"MailDomain\"");
        WriteLiteral(">\r\n    <input");
        WriteLiteral(" type=\"hidden\"");
        WriteLiteral(" name=\"OrganizationId\"");
        WriteLiteral(" id=\"OrganizationId\"");
        // Keeps the organization id in the page next to the MailDomain search field.
        WriteAttribute("value", Tuple.Create(" value=\"", 1417), Tuple.Create("\"", 1448),
            Tuple.Create(Tuple.Create("", 1425), Tuple.Create<object, int>((object)ViewBag.OrganizationId, 1425), false));
        WriteLiteral(" />\r\n");
    });

#line default
#line hidden
WriteLiteral("\r\n<div id=\"ExgMailDoaminsGridContainer\" class=\"GridContainer\">\r\n");


#line 100 "..\..\Views\ExchangeMailDomains\Index.cshtml"
// Writes the child action's grid markup inline, inside the container opened just above.
Html.RenderAction("ListMailDomains", "ExchangeMailDomains");

#line default
#line hidden
// The script follows the container in the markup, so the grid element already exists when
// BindExgMailDoaminsGrid runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExgMailDomains.BindExgMailDoaminsGrid($(\"#ExgMailDoaminsGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
