/*
 * Renders the sub-site listing page for one SharePoint site. It sets the page title and breadcrumb
 * trail on the shared template model, then fills three named layout sections: a create button, a
 * heading naming the organization, and a search box that carries the site id. Finally it embeds
 * the grid produced by a child action. The site id and organization name are read from ViewBag, so
 * the controller must set both before this view runs. The closing script passes the grid container
 * to client-side code that binds the grid.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace ASP
{
    public class _Page_Views_SharePointSites_SubSiteIndex_cshtml : WebViewPage<TemplateModel>
    {
        public override void Execute()
        {
            string organizationName = (string)ViewBag.OrganizationName;
            // Every visible string is looked up by resource group and key, so the text shown
            // depends on the "list-sharepointsubsite" entries of the localizer.
            Model.Title = Localizer.T(Html, "list-sharepointsubsite", "TH-SubSiteListing");
            // The middle breadcrumb is raw HTML linking back to the organizations index; the first
            // and last entries are plain localized text.
            Model.BredCrums = new List<string>
            {
                Localizer.T(Html, "list-sharepointsubsite", "Provisioning"),
                "<a href=\"" + Url.Action("index", "SharePointOrganizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-sharepointsubsite", "Quick-Link3-list-sp-organizations") + "</a>",
                Localizer.T(Html, "list-sharepointsubsite", "SubSites")
            };
            // The template gets no model buttons here; the create button is supplied through the
            // ListButtons section instead.
            Model.Buttons = null;
            WriteLiteral("\r\n");

            DefineSection("ListButtons", () =>
            {
                WriteLiteral("\r\n    <button type=\"button\" class=\"btn btn-primary btn-xs\"");
                // Builds an onclick that calls AddSharePointSubSite with the site id inside single
                // quotes; only the ViewBag.SiteId piece is flagged as a value, and the fragments
                // around it are written as literal text.
                WriteAttribute("onclick",
                    Tuple.Create(" onclick=\"", 756),
                    Tuple.Create("\"", 825),
                    Tuple.Create(Tuple.Create("", 766), Tuple.Create("SharePointSubSites.AddSharePointSubSite('", 766), true),
                    Tuple.Create(Tuple.Create("", 807), Tuple.Create((object)ViewBag.SiteId, 807), false),
                    Tuple.Create(Tuple.Create("", 822), Tuple.Create("');", 822), true));
                WriteLiteral("><i class=\"fa fa-plus\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "list-sharepointsubsite", "CreateSharePointSubSite"));
                WriteLiteral("</button>\r\n\r\n");
            });

            DefineSection("ListTitle", () =>
            {
                WriteLiteral("\r\n\r\n    <p class=\"section-title-exchange pull-right\">\r\n        ");
                Write(Localizer.T(Html, "list-sharepointsubsite", "SubSitesOf"));
                // The organization name is written inside double quotes after the localized label.
                WriteLiteral("   \"");
                Write(organizationName);
                WriteLiteral("\"\r\n    </p>\r\n\r\n");
            });

            DefineSection("SimpleSearchSection", () =>
            {
                WriteLiteral("\r\n\r\n    <input class=\"form-control searchText\" type=\"text\"");
                WriteAttribute("placeholder",
                    Tuple.Create(" placeholder=\"", 1197),
                    Tuple.Create("\"", 1261),
                    Tuple.Create(Tuple.Create("", 1211), Tuple.Create((object)Localizer.T(Html, "list-sharepointsubsite", "SearchSubSite"), 1211), false));
                WriteLiteral(" onfocus=\"    Layout.ShowHideAdvSearch(this, 2);\" id=\"SystemName\" value=\"\" name=\"SystemName\">\r\n");
                // Puts the current site id into the search section's markup as a hidden field
                // named SiteId, next to the SystemName text box.
                WriteLiteral("    <input type=\"hidden\" name=\"SiteId\" id=\"SiteId\"");
                WriteAttribute("value",
                    Tuple.Create(" value=\"", 1407),
                    Tuple.Create("\"", 1430),
                    Tuple.Create(Tuple.Create("", 1415), Tuple.Create((object)ViewBag.SiteId, 1415), false));
                WriteLiteral(" />\r\n");
            });

            WriteLiteral("\r\n<div id=\"SharePointSubSitesGridContainer\" class=\"GridContainer\">\r\n");
            // The grid markup comes from the ListSharePointSubSites action of SharePointSites and
            // is rendered inline inside the container div that the script below finds by id.
            Html.RenderAction("ListSharePointSubSites", "SharePointSites");
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    SharePointSubSites.BindSharePointSubSitesGrid($(\"#SharePointSubSitesGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
