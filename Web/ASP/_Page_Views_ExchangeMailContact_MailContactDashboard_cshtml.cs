/*
 * Renders the dashboard page for one Exchange mail contact. Execute first sets the page title and
 * a breadcrumb trail on the model. It then writes a one-row summary table of the contact and a
 * vertical tab set whose tabs are switched on by five boolean ViewBag flags. The tab headers and
 * the tab panels are written in two passes over the same flags in the same order, so the first
 * enabled tab is marked active in both. Only that panel's content is rendered on the server
 * through a child action; every other panel gets just a data-url to the same action, and an inline
 * script refreshes the active panel's widget.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;

namespace ASP
{
    public class _Page_Views_ExchangeMailContact_MailContactDashboard_cshtml : WebViewPage<ExchangeMailContactModel>
    {
        protected global_asax ApplicationInstance
        {
            // Casts the running HttpApplication to the site's global_asax type, so it only works
            // when the application class is that type.
            get { return (global_asax)Context.ApplicationInstance; }
        }

        public override void Execute()
        {
            // Title and breadcrumbs are written onto the model before any markup, so anything that
            // reads them from the model sees the values set here.
            Model.Title = Localizer.T(Html, "mail-contact-dashboard", "MailContactDashboard");

            // A non-empty OrganizationMSOLId selects the Office 365 trail back to the
            // Office365Organization list; otherwise the trail goes back to the Organizations list
            // and uses the list-exgmailboxes localization group. Both trails end with the same
            // MailContacts link and Dashboard label.
            if (!string.IsNullOrEmpty(Model.OrganizationMSOLId))
            {
                // Entries mix plain localized text with prebuilt anchor markup strings, so
                // whatever renders this list must emit them without HTML encoding for the links to
                // work.
                Model.BredCrums = new List<string>()
                {
                    Localizer.T(Html, "mail-contact-dashboard", "Provisioning"),
                    "<a href=\"" + Url.Action("index", "Office365Organization") + "\" class=\"right-pan font\">" + Localizer.T(Html, "mail-contact-dashboard", "Office365Customers") + "</a>",
                    "<a href=\"" + Url.Action("index", "ExchangeMailContact", new { id = Model.OrganizationId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "mail-contact-dashboard", "MailContacts") + "</a>",
                    Localizer.T(Html, "mail-contact-dashboard", "Dashboard")
                };
            }
            else
            {
                Model.BredCrums = new List<string>()
                {
                    Localizer.T(Html, "list-exgmailboxes", "Provisioning"),
                    "<a href=\"" + Url.Action("index", "Organizations") + "\" class=\"right-pan font\">" + Localizer.T(Html, "list-exgmailboxes", "Quick-Link3-list-organizations") + "</a>",
                    "<a href=\"" + Url.Action("index", "ExchangeMailContact", new { id = Model.OrganizationId }) + "\" class=\"right-pan font\">" + Localizer.T(Html, "mail-contact-dashboard", "MailContacts") + "</a>",
                    Localizer.T(Html, "mail-contact-dashboard", "Dashboard")
                };
            }

            // The controller must set these five flags. A missing or non-bool entry makes the
            // unboxing cast throw before any markup is written.
            ViewBag.HideIbox = true;
            bool GeneralTab = (bool)ViewBag.ShowGeneralPropertiesTab;
            bool AdvancedTab = (bool)ViewBag.ShowAdvancedPropertiesTab;
            bool EmailTab = (bool)ViewBag.ShowEmailTab;
            bool AcceptedSendersTab = (bool)ViewBag.ShowAcceptedSendersTab;
            bool RejectedSendersTab = (bool)ViewBag.ShowRejectedSendersTab;

            // The active and tabPanelClass values start as the active state and are cleared after
            // the first enabled tab in each pass. needToActive stays true until a panel has been
            // written, so only the first enabled panel renders its content.
            var active = "active";
            var tabPanelClass = "tab-pane active";
            var needToActive = true;

            var status = "";
            var statusClassName = "";
            // Maps the disabled flag to the status text and the label colour class used in the
            // Status cell below.
            if (Model.IsDisabled)
            {
                status = "Disabled";
                statusClassName = "label-danger";
            }
            else
            {
                status = "Enabled";
                statusClassName = "label-primary";
            }

            WriteLiteral("\r\n\r\n<div class=\"row\">\r\n  <div class=\"col-lg-12\">\r\n    <div class=\"ibox float-e-margins Dashboard-table-padding\">\r\n      <div class=\"ibox-title\">\r\n        <h2 class=\"font-bold no-margins\">\r\n          ");
            // Write HTML-encodes the value, whereas WriteLiteral emits its text unchanged; model
            // data goes through Write.
            Write(Model.DisplayName);
            WriteLiteral("\r\n        </h2>\r\n\r\n        <span id=\"\"> ");
            Write(Model.InternalEmailAddress);
            WriteLiteral(" </span>\r\n\r\n      </div>\r\n      <div class=\"ibox-content table-responsive\">\r\n        <table class=\"table table-bordered Dashboard-table\">\r\n          <thead>\r\n            <tr>\r\n");
            WriteHeaderCell("ContactName");
            WriteHeaderCell("Organization");
            WriteHeaderCell("Status");
            // The OrganizationalUnit column appears only when SubOU is non-empty. The same test
            // guards its data cell below, which keeps header and row column counts equal.
            if (!string.IsNullOrEmpty(Model.SubOU))
            {
                WriteHeaderCell("OrganizationalUnit");
            }
            WriteHeaderCell("ExtEmail");
            WriteHeaderCell("IntEmail");
            WriteLiteral("            </tr>\r\n          </thead>\r\n          <tbody>\r\n            <tr>\r\n");
            WriteCell(Model.ContactName);
            WriteCell(Model.OrganizationName);
            WriteLiteral("              <td><span class=\"label ");
            Write(statusClassName);
            WriteLiteral("\">");
            Write(status);
            WriteLiteral("</span></td>\r\n");
            if (!string.IsNullOrEmpty(Model.SubOU))
            {
                WriteCell(Model.SubOU);
            }
            WriteCell(Model.ExternalEmailAddress);
            WriteCell(Model.InternalEmailAddress);
            WriteLiteral("            </tr>\r\n          </tbody>\r\n        </table>\r\n      </div>\r\n    </div>\r\n  </div>\r\n</div>\r\n\r\n\r\n");

            WriteLiteral("<div class=\"row\">\r\n  <div class=\"col-lg-12\">\r\n    <div class=\"ibox float-e-margins\">\r\n      <div class=\"ibox-title\">\r\n        <h2>");
            Write(Localizer.T(Html, "mail-contact-dashboard", "ContactDetails"));
            WriteLiteral("</h2>\r\n        <div class=\"ibox-tools\">\r\n          <a>\r\n            <i title=\"");
            Write(Localizer.T(Html, "mailbox-dashboard", "reload-tab"));
            WriteLiteral("\" class=\"fa fa-refresh\" onclick=\"reloadTab()\"></i>\r\n          </a>\r\n        </div>\r\n      </div>\r\n");
            WriteLiteral("      <div class=\"ibox-content\" id=\"mailcontact-dashboard-tab\">\r\n        <div class=\"row \">\r\n          <div class=\"col-lg-12\">\r\n            <div class=\"\">\r\n              <div class=\"tabs-container left-vertical-tab-dashboard tabs-async\">\r\n\r\n                <div class=\"tabs-left\">\r\n                  <ul class=\"nav nav-tabs\">\r\n");

            // Example: with General off and Advanced and Email on, the EditAdv header gets class
            // "active" and the EditEmailAddresses header gets an empty class.
            if (GeneralTab)
            {
                WriteTabHeader(active, "#Edit", "false", "EditGeneralProp");
                active = "";
            }
            if (AdvancedTab)
            {
                WriteTabHeader(active, "#EditAdv", "false", "EditAdvProp");
                active = "";
            }
            if (EmailTab)
            {
                WriteTabHeader(active, "#EditEmailAddresses", "false", "EditEmailAddresses");
                active = "";
            }
            if (AcceptedSendersTab)
            {
                WriteTabHeader(active, "#AcceptedSenders", "true", "AcceptedSenders");
                active = "";
            }
            if (RejectedSendersTab)
            {
                WriteTabHeader(active, "#RejectedSenders", "false", "RejectedSenders");
                active = "";
            }

            WriteLiteral("\r\n                  </ul>\r\n\r\n                  <div id=\"Contents\" class=\"tab-content\">\r\n");

            // Follows the same flag order as the header pass, so the active panel matches the
            // active header. In the example above, EditAdv gets "tab-pane active" with its content
            // rendered, while EditEmailAddresses gets "tab-pane" and only its data-url.
            if (GeneralTab)
            {
                // The General panel is always the first when enabled, so it passes true directly
                // instead of needToActive.
                WriteTabPanel("Edit", tabPanelClass, "EditMailContactGeneralSettings", true);
                tabPanelClass = "tab-pane";
                needToActive = false;
            }
            if (AdvancedTab)
            {
                WriteTabPanel("EditAdv", tabPanelClass, "EditMailContactAdvancedSettings", needToActive);
                tabPanelClass = "tab-pane";
                needToActive = false;
            }
            if (EmailTab)
            {
                WriteTabPanel("EditEmailAddresses", tabPanelClass, "EditMailContactEmailAddresses", needToActive);
                tabPanelClass = "tab-pane";
                needToActive = false;
            }
            if (AcceptedSendersTab)
            {
                WriteTabPanel("AcceptedSenders", tabPanelClass, "MailContactAcceptedSenders", needToActive);
                tabPanelClass = "tab-pane";
                needToActive = false;
            }
            if (RejectedSendersTab)
            {
                WriteTabPanel("RejectedSenders", tabPanelClass, "MailContactRejectedSenders", needToActive);
                tabPanelClass = "tab-pane";
                needToActive = false;
            }

            WriteLiteral("\r\n                  </div>\r\n                </div>\r\n              </div>\r\n\r\n            </div>\r\n          </div>\r\n        </div>\r\n      </div>\r\n    </div>\r\n  </div>\r\n</div>\r\n\r\n");
            // reloadTab selects the inner div of the currently active panel's dashboard-widget
            // body and passes it to Layout.RefreshWidget. It relies on the "active" class and the
            // panel-body structure written by WriteTabPanel.
            WriteLiteral("<script>\r\n    \r\n    function reloadTab() {\r\n        \r\n        var tabValue = $('#mailcontact-dashboard-tab #Contents div.active > div.panel-body.dashboard-widget > div');\r\n        Layout.RefreshWidget(tabValue, true);\r\n    }\r\n</script>\r\n");
        }

        /// <summary>
        /// Writes one localized table header cell, with the key looked up in the
        /// mail-contact-dashboard group.
        /// </summary>
        private void WriteHeaderCell(string key)
        {
            WriteLiteral("              <th>");
            Write(Localizer.T(Html, "mail-contact-dashboard", key));
            WriteLiteral("</th>\r\n");
        }

        /// <summary>
        /// The value is written with Write, so it is HTML-encoded.
        /// </summary>
        private void WriteCell(object value)
        {
            WriteLiteral("              <td>");
            Write(value);
            WriteLiteral("</td>\r\n");
        }

        /// <summary>
        /// href and expanded are concatenated into WriteLiteral unencoded, so callers pass fixed
        /// strings. Only the localized label goes through Write.
        /// </summary>
        private void WriteTabHeader(string cssClass, string href, string expanded, string key)
        {
            WriteLiteral("                    <li class=\"");
            Write(cssClass);
            WriteLiteral("\"><a data-toggle=\"tab\" href=\"" + href + "\" aria-expanded=\"" + expanded + "\">");
            Write(Localizer.T(Html, "list-mailcontact", key));
            WriteLiteral("</a></li>\r\n");
        }

        /// <summary>
        /// The id must match a tab header's href without the '#', or the tab will not switch to
        /// this panel.
        /// </summary>
        private void WriteTabPanel(string id, string cssClass, string action, bool renderContent)
        {
            WriteLiteral("                    <div id=\"" + id + "\" class=\"");
            Write(cssClass);
            WriteLiteral("\">\r\n                      <div class=\"panel-body dashboard-widget\" data-url=\"");
            // The data-url always points at the same ExchangeMailContact action that renderContent
            // would invoke, keyed by ExchangeMailContactId.
            Write(Url.Action(action, "ExchangeMailContact", new { id = Model.ExchangeMailContactId }));
            WriteLiteral("\">\r\n");
            if (renderContent)
            {
                // RenderAction runs the child action and writes its output inline into this panel
                // while the page is executing.
                Html.RenderAction(action, "ExchangeMailContact", new { id = Model.ExchangeMailContactId });
            }
            WriteLiteral("\r\n                      </div>\r\n                    </div>\r\n");
        }
    }
}
