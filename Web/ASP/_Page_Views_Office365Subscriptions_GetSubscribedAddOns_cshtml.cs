/*
 * Renders the page that lists the add-ons of one Office 365 subscription for an organization.
 * Execute first fills the shared TemplateModel with a title and a breadcrumb trail, then writes
 * the organization and subscription IDs into hidden inputs. It defines a button section and a
 * title section, then fills a grid container with the output of the ListAddOns child action. A
 * closing script binds that container to the client-side grid code.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Common;
    
    
    public class _Page_Views_Office365Subscriptions_GetSubscribedAddOns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        public _Page_Views_Office365Subscriptions_GetSubscribedAddOns_cshtml() {
        }
        /// <summary>
        /// Casts the current application object to global_asax; any other application type makes
        /// the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 5 "..\..\Views\Office365Subscriptions\GetSubscribedAddOns.cshtml"
 
    Model.Title = Localizer.T(Html, "office365purchaseaddons", "TH-ManageAddOns");
    // The breadcrumb list mixes plain localized text with ready-made anchor markup; the
    // subscriptions link carries the organization ID and name from ViewBag back into the query.
    Model.BredCrums = new List<string> {Localizer.T(Html, "list-Subscriptions", "Provisioning"), "<a href=\"" + Url.Action("index", "Office365Organization") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-Subscriptions", "Quick-Link3-list-organizations") + "</a>", "<a href=\"" + Url.Action("index", "Office365Subscriptions", new { OrganizationId = ViewBag.OrganizationId, OrganizationName = ViewBag.OrganizationName }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-Subscriptions", "Quick-Link2-list-o365Subscriptions") + "</a>", Localizer.T(Html, "list-Subscriptions", "AddOns") };
    Model.Buttons = null;

#line default
#line hidden
WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"OrganizationId\"");

WriteLiteral(" id=\"OrganizationId\"");

// The ID is passed with the literal flag false, so it is HTML-encoded rather than written raw.
WriteAttribute("value", Tuple.Create(" value=\"", 813), Tuple.Create("\"", 844)
            
            #line 9 "..\..\Views\Office365Subscriptions\GetSubscribedAddOns.cshtml"
, Tuple.Create(Tuple.Create("", 821), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
            
            #line default
            #line hidden
, 821), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"SubscriptionId\"");

WriteLiteral(" id=\"SubscriptionId\"");

WriteAttribute("value", Tuple.Create(" value=\"", 916), Tuple.Create("\"", 947)
            
            #line 10 "..\..\Views\Office365Subscriptions\GetSubscribedAddOns.cshtml"
, Tuple.Create(Tuple.Create("", 924), Tuple.Create<System.Object, System.Int32>(ViewBag.SubscriptionId
            
            #line default
            #line hidden
, 924), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("\r\n");

DefineSection("ListButtons", () => {

WriteLiteral("\r\n\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds a call of the form PurchaseAddOns(this, orgId, subId); the two ViewBag IDs are encoded
// values, while the surrounding script text is written literally.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1038), Tuple.Create("\"", 1142)
, Tuple.Create(Tuple.Create("", 1048), Tuple.Create("Office365Subscriptions.PurchaseAddOns(this,", 1048), true)
, Tuple.Create(Tuple.Create(" ", 1091), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId, 1092), false)
, Tuple.Create(Tuple.Create("", 1115), Tuple.Create(",", 1115), true)
, Tuple.Create(Tuple.Create(" ", 1116), Tuple.Create<System.Object, System.Int32>(ViewBag.SubscriptionId, 1117), false)
, Tuple.Create(Tuple.Create("", 1140), Tuple.Create(");", 1140), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons"));

WriteLiteral("</button>\r\n");

});

DefineSection("ListTitle", () => {

WriteLiteral("\r\n\r\n    <p");

WriteLiteral(" class=\"section-title-exchange pull-right\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

Write(Localizer.T(Html, "list-Subscriptions", "AddOnsOf"));

// Wraps the resource name in quotes after the localized label.
WriteLiteral("   \"");

// Write HTML-encodes the resource name unless it is already an HTML string.
Write(ViewBag.ResourceName);

WriteLiteral("\"\r\n    </p>\r\n\r\n");

});

WriteLiteral("<div");

WriteLiteral(" id=\"Office365SubscriptionAddOnsGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload=\"1\"");

WriteLiteral(">\r\n");

            
            #line 26 "..\..\Views\Office365Subscriptions\GetSubscribedAddOns.cshtml"
// RenderAction writes the add-on list straight into the container, passing the same two IDs that
// the hidden inputs carry.
Html.RenderAction("ListAddOns", "Office365Subscriptions", new { OrganizationId = ViewBag.OrganizationId, SubscriptionId = ViewBag.SubscriptionId });

#line default
#line hidden
// The script comes after the container so the jQuery selector finds it; the ID in the selector
// must match the div's id above.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Office365Subscriptions.BindOffice365SubscriptionAddOnsGrid($(\"" +
"#Office365SubscriptionAddOnsGridContainer\"));\r\n</script>");

        }
    }
}
#pragma warning restore 1591
