/*
 * Renders the dashboard page for one distribution list from an ExchangeDistributionListModel. It
 * first sets the page title and a four-entry breadcrumb trail on the model. It then draws a
 * summary table with the list's name, email address, type, organization and optional sub-unit,
 * followed by a left-side tab strip of up to eight tabs, each shown only when its boolean ViewBag
 * flag is true. Everything runs in one pass inside Execute, where three locals (ActiveTabClass,
 * ActivePaneClass, AnyTab) are shared by all the tab blocks: they make the first shown tab the
 * active one and let only that first pane's content be rendered on the server. Every pane also
 * carries a data-url, and a small script at the end passes the active pane's content element to
 * Layout.RefreshWidget when the refresh icon is clicked.
 */
namespace ASP {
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
    
        /// <summary>
        /// Typed view page whose Model is the distribution list being shown. The page reads from
        /// the model and also writes Title and BredCrums back onto it before any markup is
        /// produced.
        /// </summary>
        public class _Page_Views_ExchangeDistributionList_DistributionListDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeDistributionListModel> {
        
        /// <summary>
        /// Takes no arguments and does no setup. All per-request state lives in locals of Execute,
        /// so an instance keeps nothing between renders.
        /// </summary>
        public _Page_Views_ExchangeDistributionList_DistributionListDashboard_cshtml() {
        }
        /// <summary>
        /// Exposes the running application object as global_asax. The cast throws
        /// InvalidCastException if Context.ApplicationInstance is of another type. Nothing in this
        /// page reads the property.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in document order, so statement order matters. The flag locals and
        /// the active-class locals are set before the tab strip, and each tab block changes them as
        /// it goes. Moving or reordering a block therefore changes which tab comes out active and
        /// which pane is rendered inline.
        /// </summary>
        public override void Execute() {

   // Sets the page title on the model from the distribution-list-dashboard section. This page
   // never prints Title itself, so its effect depends on whatever reads the model afterwards.
   Model.Title = BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"DLDashboard");

    // Chooses between two breadcrumb trails. A non-empty OrganizationMSOLId points the second
    // crumb at the Office365Organization index. A null or empty one points it at the Organizations
    // index and takes the first two labels from the list-exgmailboxes section instead.
    if(!string.IsNullOrEmpty(Model.OrganizationMSOLId))
    {
    // Each trail has four entries in this order: a plain label, a link to the organization list, a
    // link back to this organization's distribution lists (OrganizationId passed to Url.Action as
    // orgId), and a plain Dashboard label. The link entries are HTML strings built by
    // concatenation, so how they appear depends on whether the code that reads BredCrums writes
    // them raw or encoded.
    Model.BredCrums = new List<string>{
        BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"Provisioning"),
        "<a href=\"" +  Url.Action("index", "Office365Organization") + "\"" + " class=\"right-pan font\">"  + @BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"Quick-Link2-list-o365organization") + "</a>",
        "<a href=\"" +  Url.Action("index", "ExchangeDistributionList", new {orgId = Model.OrganizationId})  + "\"" + " class=\"right-pan font\">"  + @BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"DistributionLists") + "</a>",
        BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"Dashboard")
    };
    }else
    {
     // Same four-entry shape as the other branch. Only the organization crumb's target action and
     // the section of its label differ, so any change to the trail has to be made in both
     // branches.
     Model.BredCrums = new List<string>{
        BRARENEX.Web.Common.Localizer.T(Html, @"list-exgmailboxes", @"Provisioning"),
        "<a href=\"" +  Url.Action("index", "Organizations") + "\"" + " class=\"right-pan font\">"  + @BRARENEX.Web.Common.Localizer.T(Html, @"list-exgmailboxes", @"Quick-Link3-list-organizations") + "</a>",
         "<a href=\"" +  Url.Action("index", "ExchangeDistributionList", new {orgId = Model.OrganizationId})  + "\"" + " class=\"right-pan font\">"  + @BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"DistributionLists") + "</a>",
       BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"Dashboard")
  };
    }

    
    // Sets HideIbox to true on the shared ViewBag. This page itself never reads the flag.
    ViewBag.HideIbox = true;

            
  // Each flag is read from the dynamic ViewBag and converted to bool, so the controller must set
  // all eight. A missing entry comes back as null, and converting null to bool throws a runtime
  // binder exception during rendering instead of simply hiding the tab.
  bool ShowPropertiesTab = (ViewBag.ShowPropertiesTab);
    bool ShowMembersTab = (ViewBag.ShowMembersTab);
     bool ShowAdministratorTab = (ViewBag.ShowAdministratorTab);
     bool ShowEmailTab = (ViewBag.ShowEmailTab);
     bool ShowSendOnBehalfUsersTab = (ViewBag.ShowSendOnBehalfUsersTab);
     bool ShowSendAsPermissionTab = (ViewBag.ShowSendAsPermissionTab);
     bool ShowAcceptedSendersTab = (ViewBag.ShowAcceptedSendersTab);
     bool ShowRejectedSendersTab = (ViewBag.ShowRejectedSendersTab);

  // Class for the next tab header to be written. It starts as active and is cleared after the
  // first shown tab, so exactly one header is active whenever at least one flag is true, and none
  // when all are false.
  string ActiveTabClass = "active";
  // Class for the next tab pane, following the same pattern as the header class. The first shown
  // pane gets tab-pane active, and each later one gets just tab-pane.
  string ActivePaneClass = "tab-pane active";
  // Stays true until the first shown pane has been written. Panes after that get no child content
  // on the server, so at most one child action runs per request.
  bool AnyTab = true;
    
  // Extra label class for the type badge in the summary table. It stays empty unless Type matches
  // one of the two values tested below.
  string @Headingcolor = "";
                    // Uses exact, case-sensitive string equality. Distribution gives label-info
                    // and Security gives label-primary. Any other value, including null or
                    // distribution in lower case, leaves it empty, so the badge keeps only the
                    // base label class.
                    if (@Model.Type == "Distribution")
                    {
                        @Headingcolor = "label-info";
                    }
                    else if (@Model.Type == "Security")
                    {
                        @Headingcolor = "label-primary";
                    }

// First box: a header with the list's display name and email address, followed by a one-row table
// of type, organization and optional sub-unit.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2");

WriteLiteral(" class=\"font-bold no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 76 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
               // Write HTML-encodes the value, so a display name containing markup characters is
               // shown as text. A null name writes nothing.
               Write(Model.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h2>\r\n                \r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral("> ");

            
            #line 80 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                             // Email address, encoded the same way. A null value leaves the span
                             // holding only its surrounding spaces.
                             Write(Model.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n\r\n            </div>\r\n                  <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                      <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

// Header cells are written in the same order as the body cells further down. Both rows depend on
// the same SubOU test, so they must be changed together.
WriteLiteral(">\r\n                          <thead>\r\n                              <tr>\r\n                                  <th>" +
"");

            
            #line 88 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     Write(BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"ListType"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                                  <th>");

            
            #line 89 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                 // Organization column header. The matching body cell shows
                                 // OrganizationName.
                                 Write(BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"Organization"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 90 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                  // The sub-unit column appears only when SubOU is non-empty. The
                                  // body cell uses the same test, so the header row and the data
                                  // row always have the same number of cells.
                                  if (!string.IsNullOrEmpty(Model.SubOU))
                                  { 
            
            #line default
            #line hidden
WriteLiteral("                                      <th>");

            
            #line 91 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     Write(BRARENEX.Web.Common.Localizer.T( Html, @"distribution-list-dashboard", "OrganizationalUnit"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n");

            
            #line 92 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                  }
                                    
            
            #line default
            #line hidden
// Closes the header row and opens the single data row.
WriteLiteral("                              </tr>\r\n                          </thead>\r\n                          <tbody>\r\n                              <tr>\r\n                                  <td><span");

// Builds the class from the fixed label class plus Headingcolor. For example, Type Security yields
// label label-primary, while an unrecognised type leaves only the label class.
WriteAttribute("class", Tuple.Create(" class=\"", 3967), Tuple.Create("\"", 3991)
, Tuple.Create(Tuple.Create("", 3975), Tuple.Create("label", 3975), true)
, Tuple.Create(Tuple.Create(" ", 3980), Tuple.Create<System.Object, System.Int32>(@Headingcolor
, 3981), false)
);

WriteLiteral(">");

            
            #line 98 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                               // Shows the Type value, encoded, inside the badge.
                                                                               // An unrecognised type still appears as text even
                                                                               // though it gets no colour class.
                                                                               Write(Model.Type);

            
            #line default
            #line hidden
WriteLiteral("</span></td>\r\n                                  <td>");

            
            #line 99 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                 // Organization name, HTML-encoded by Write. A null value gives an
                                 // empty cell.
                                 Write(Model.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 100 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                  // Repeats the header's SubOU test, so this cell is present
                                  // exactly when its column header is.
                                  if (!string.IsNullOrEmpty(Model.SubOU))
                                  { 
            
            #line default
            #line hidden
WriteLiteral("                                      <td>");

            
            #line 101 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     Write(Model.SubOU);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
            #line 102 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                  } 
            
            #line default
            #line hidden
// Closes the summary box and opens the second box, which holds the title bar, the refresh control
// and the tab container.
WriteLiteral("                              </tr>\r\n                          </tbody>\r\n                      </table>\r\n                  </div>\r\n              </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

            
            #line 116 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
               // Heading of the second box, taken from the distribution-list-dashboard section.
               Write(BRARENEX.Web.Common.Localizer.T(Html, @"distribution-list-dashboard", @"ListDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                <div");

WriteLiteral(" class=\"ibox-tools\"");

WriteLiteral(" id=\"distributionlist-dashboard-tab\"");

WriteLiteral(">\r\n                    <a>\r\n                        <i");

// The tooltip text comes from the reload-tab key of the mailbox-dashboard section, not from this
// page's own section.
WriteAttribute("title", Tuple.Create(" title=\"", 4878), Tuple.Create("\"", 4927)
, Tuple.Create(Tuple.Create("", 4886), Tuple.Create<System.Object, System.Int32>(BRARENEX.Web.Common.Localizer.T(Html, @"mailbox-dashboard", @"reload-tab")
, 4886), false)
);

WriteLiteral(" class=\"fa fa-refresh\"");

// Clicking the icon calls reloadTab, defined in the script at the end of this page. That function
// acts on whichever pane carries the active class at the moment of the click.
WriteLiteral(" onclick=\"reloadTab()\"");

WriteLiteral("></i>\r\n                    </a>\r\n                </div>\r\n            </div>\r\n            " +
"<div");

WriteLiteral(" class=\"ibox-content\"");

// The reloadTab selector starts at this id and descends to the Contents element inside this box.
// The ids here and on Contents must stay in step with that script.
WriteLiteral(" id=\"distributionlist-dashboard-tab\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

// Wraps the tab strip and the tab content. The tabs-left list and the Contents div below sit side
// by side inside this container.
WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

// Tab headers are written in a fixed order: properties, members, administrator, email addresses,
// send on behalf, send as, accepted senders, rejected senders. The panes below follow the same
// order and use the same flags, which is what keeps the active header and the active pane on the
// same tab.
WriteLiteral(">\r\n\r\n");

            
            #line 137 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Each header block is written only when its flag is true.
                                     // Every block has the same shape: a list item with the
                                     // current ActiveTabClass, an anchor whose href names a pane
                                     // id, and a localized caption from the
                                     // list-ExchageDistributionList section.
                                     if (ShowPropertiesTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

// Receives active only if no earlier header was written. Otherwise it holds an empty string.
WriteAttribute("class", Tuple.Create(" class=\"", 5622), Tuple.Create("\"", 5642)
, Tuple.Create(Tuple.Create("", 5630), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 5630), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

// This fragment must equal the id of the matching pane further down, here ListAdvProps, or the tab
// toggle will not find its pane.
WriteLiteral(" href=\"#ListAdvProps\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 139 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditAdvanceProperties"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 140 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        // Cleared after writing, so every later header gets an empty class. For example, with only
        // the members and email flags set, the members header is active and the email header has
        // an empty class.
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 142 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Members header. It becomes the active header whenever the
                                     // properties flag is false.
                                     if (ShowMembersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 6041), Tuple.Create("\"", 6061)
, Tuple.Create(Tuple.Create("", 6049), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 6049), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#ListMembers\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 144 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditMember"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 145 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 147 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     if (ShowAdministratorTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 6454), Tuple.Create("\"", 6474)
, Tuple.Create(Tuple.Create("", 6462), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 6462), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#Administrator\"");

// This header alone is written with aria-expanded true. The other seven are written with false,
// whichever header is actually active.
WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 149 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditAdministrator"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 150 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 152 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     if (ShowEmailTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 6867), Tuple.Create("\"", 6887)
, Tuple.Create(Tuple.Create("", 6875), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 6875), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#EmailAddress\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 154 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditEmailAddresses"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 155 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 157 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     if (ShowSendOnBehalfUsersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 7293), Tuple.Create("\"", 7313)
, Tuple.Create(Tuple.Create("", 7301), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 7301), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SendOnBehalf\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 159 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditSendOnBehalf"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 160 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 162 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Send-as header, paired with the pane whose id is SendAs.
                                     if (ShowSendAsPermissionTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 7716), Tuple.Create("\"", 7736)
, Tuple.Create(Tuple.Create("", 7724), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 7724), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#SendAs\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 164 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditSendAs"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 165 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 167 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     if (ShowAcceptedSendersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 8126), Tuple.Create("\"", 8146)
, Tuple.Create(Tuple.Create("", 8134), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 8134), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#AcceptedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 169 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditAcceptedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 170 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 172 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     if (ShowRejectedSendersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 8554), Tuple.Create("\"", 8574)
, Tuple.Create(Tuple.Create("", 8562), Tuple.Create<System.Object, System.Int32>(ActiveTabClass
, 8562), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#RejectedSenders\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 174 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, @"list-ExchageDistributionList",@"EditRejectedSenders"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 175 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
        // Clearing here has no later reader, because no header follows this one.
        ActiveTabClass = ""; 
    }

            
            #line default
            #line hidden
// Closes the header list and opens the Contents container, which the refresh script searches for
// the active pane.
WriteLiteral("\r\n\r\n                                    </ul>\r\n\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n");

            
            #line 182 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Pane blocks mirror the header blocks and use the same
                                     // flags, so each shown header has exactly one pane carrying
                                     // the id its href names.
                                     if (ShowPropertiesTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"ListAdvProps\"");

// Becomes tab-pane active when this is the first shown pane and tab-pane otherwise. Because
// properties is the first block, its pane is active whenever its flag is true.
WriteAttribute("class", Tuple.Create(" class=\"", 9122), Tuple.Create("\"", 9145)
, Tuple.Create(Tuple.Create("", 9130), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 9130), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 184 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                         // data-url holds the address of the same action that
                                                                                                                                                                                                                                         // fills this pane, with the list id passed as dlid.
                                                                                                                                                                                                                                         // This keeps the address used for the inline render
                                                                                                                                                                                                                                         // available on the element for later requests.
                                                                                                                                                                                                                                         Write(Url.Action("EditAdvanceProperties", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId}));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 185 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                               // Runs the child action during this request and
                                               // writes its output straight into the pane. Unlike
                                               // the later panes, this call has no AnyTab test, but
                                               // the result is the same: this is the first pane
                                               // block, so AnyTab is still true whenever this code
                                               // runs.
                                               Html.RenderAction("EditAdvanceProperties", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                </div>\r\n                                            " +
"</div>\r\n");

            
            #line 189 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              // Every shown pane resets the pane class on its way out. After the first shown pane,
              // the class stays plain tab-pane for the rest of the page.
              ActivePaneClass = "tab-pane";  
                     // From here on, later panes are written with their data-url but without
                     // server-rendered content.
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 191 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Members pane. It is the active, inline-rendered pane only
                                     // when the properties flag is false.
                                     if (ShowMembersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"ListMembers\"");

WriteAttribute("class", Tuple.Create(" class=\"", 10141), Tuple.Create("\"", 10164)
, Tuple.Create(Tuple.Create("", 10149), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 10149), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 193 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                        Write(Url.Action("EditDistributionListMember", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId}));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 194 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 194 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                     // AnyTab is true only if no earlier pane was
                                                     // written. For example, with properties off and both
                                                     // members and administrator on, members gets
                                                     // tab-pane active and EditDistributionListMember
                                                     // renders here, while administrator gets tab-pane
                                                     // and an empty panel.
                                                     if (AnyTab == true)
                                                    {
                                                        Html.RenderAction("EditDistributionListMember", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n\r\n                                  " +
"          </div>\r\n");

            
            #line 199 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 201 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Administrator pane, same pattern: its child action runs
                                     // only when it is the first shown pane.
                                     if (ShowAdministratorTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"Administrator\"");

WriteAttribute("class", Tuple.Create(" class=\"", 11245), Tuple.Create("\"", 11268)
, Tuple.Create(Tuple.Create("", 11253), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 11253), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 203 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                     Write(Url.Action("EditDistributionListAdministrator", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId}));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 204 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 204 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                     if (AnyTab == true)
                                                    {
                                                        Html.RenderAction("EditDistributionListAdministrator", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            " +
"</div>\r\n");

            
            #line 207 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 209 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Email addresses pane. Its data-url and inline render both
                                     // pass the list id as dlid.
                                     if (ShowEmailTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"EmailAddress\"");

WriteAttribute("class", Tuple.Create(" class=\"", 12353), Tuple.Create("\"", 12376)
, Tuple.Create(Tuple.Create("", 12361), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 12361), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 211 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                 Write(Url.Action("EditDistributionListEmailAddresses", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId}));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 212 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 212 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                     if (AnyTab == true)
                                                    {
                                                        Html.RenderAction("EditDistributionListEmailAddresses", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            " +
"</div>\r\n");

            
            #line 215 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 217 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     if (ShowSendOnBehalfUsersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"SendOnBehalf\"");

WriteAttribute("class", Tuple.Create(" class=\"", 13475), Tuple.Create("\"", 13498)
, Tuple.Create(Tuple.Create("", 13483), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 13483), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 219 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                             Write(Url.Action("DistributionListSendOnBehalf", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId}));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 220 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 220 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                     if (AnyTab == true)
                                                    {
                                                        Html.RenderAction("DistributionListSendOnBehalf", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                        " +
"    </div>\r\n");

            
            #line 223 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 225 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Send-as pane. Its action name, DlSendAsPermission, is used
                                     // in both the data-url and the inline render, so both places
                                     // must change together.
                                     if (ShowSendAsPermissionTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"SendAs\"");

WriteAttribute("class", Tuple.Create(" class=\"", 14578), Tuple.Create("\"", 14601)
, Tuple.Create(Tuple.Create("", 14586), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 14586), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 227 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                            Write(Url.Action("DlSendAsPermission", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId}));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 228 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 228 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                     if (AnyTab == true)
                                                    {
                                                         Html.RenderAction("DlSendAsPermission", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                        " +
"    </div>\r\n");

            
            #line 231 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 233 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Accepted senders pane. It builds its data-url differently
                                     // from the panes above.
                                     if (ShowAcceptedSendersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"AcceptedSenders\"");

WriteAttribute("class", Tuple.Create(" class=\"", 15669), Tuple.Create("\"", 15692)
, Tuple.Create(Tuple.Create("", 15677), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 15677), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 235 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                                  // Here the data-url is the bare action URL followed
                                                                                                                                                                                                                                                  // by a literal distributionListId query parameter.
                                                                                                                                                                                                                                                  // The inline render below passes the same id as dlid
                                                                                                                                                                                                                                                  // instead, so each form must stay in step with what
                                                                                                                                                                                                                                                  // the action reads.
                                                                                                                                                                                                                                                  Write(Url.Action("DistributionListAcceptedSenders", "ExchangeDistributionList"));

            
            #line default
            #line hidden
WriteLiteral("?distributionListId=");

            
            #line 235 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                                                                                                                                                    // The id is written through Write, so it is
                                                                                                                                                                                                                                                                                                                                                                    // HTML-encoded inside the attribute value.
                                                                                                                                                                                                                                                                                                                                                                    Write(Model.ExchangeDistributionListId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 236 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 236 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                     if (AnyTab == true)
                                                    {
                                                        // The inline render passes the dlid route value, as
                                                        // the earlier panes do.
                                                        Html.RenderAction("DistributionListAcceptedSenders", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                        " +
"    </div>\r\n");

            
            #line 239 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 241 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                     // Rejected senders is the last tab. If it is the only flag
                                     // set, it receives both the active header and the inline
                                     // render.
                                     if (ShowRejectedSendersTab == true)
                                     {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"RejectedSenders\"");

// Adds a literal fade class after ActivePaneClass. The pane therefore renders as tab-pane fade, or
// tab-pane active fade when it is the only shown pane.
WriteAttribute("class", Tuple.Create(" class=\"", 16775), Tuple.Create("\"", 16803)
, Tuple.Create(Tuple.Create("", 16783), Tuple.Create<System.Object, System.Int32>(ActivePaneClass, 16783), false)
, Tuple.Create(Tuple.Create(" ", 16798), Tuple.Create("fade", 16799), true)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 243 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                                  // Built the same way as the accepted senders URL,
                                                                                                                                                                                                                                                  // with distributionListId appended as a literal
                                                                                                                                                                                                                                                  // query string rather than as a route value.
                                                                                                                                                                                                                                                  Write(Url.Action("DistributionListRejectedSenders", "ExchangeDistributionList"));

            
            #line default
            #line hidden
WriteLiteral("?distributionListId=");

            
            #line 243 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                                                                                                                                                                                                                                                                                                                                    Write(Model.ExchangeDistributionListId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 244 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    
            
            #line default
            #line hidden
            
            #line 244 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
                                                    if (AnyTab == true)
                                                    {
                                                        Html.RenderAction("DistributionListRejectedSenders", "ExchangeDistributionList",  new {dlid = Model.ExchangeDistributionListId});
                                                    }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                        " +
"    </div>\r\n");

            
            #line 247 "..\..\Views\ExchangeDistributionList\DistributionListDashboard.cshtml"
              // Last pane, so these resets have no later reader.
              ActivePaneClass = "tab-pane";  
                     AnyTab = false;
    }

            
            #line default
            #line hidden
// Closes the Contents container, the tab container, the second box and the outer row.
WriteLiteral("\r\n                                    </div>\r\n                                </div>\r\n        " +
"                    </div>\r\n                           \r\n                        </div>\r\n       " +
"             </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div> \r\n</div" +
">\r\n\r\n");

// Page-local style that gives every element with the popover class a minimum width of 350 pixels.
// Vendor-prefixed copies sit alongside the standard property.
WriteLiteral("<style");

WriteLiteral(" type=\"text/css\"");

// reloadTab looks under distributionlist-dashboard-tab and Contents for the div inside the active
// pane's panel-body dashboard-widget element, and passes that selection to Layout.RefreshWidget
// with true as the second argument. If no pane is active, for example when every flag is false,
// the selection is empty. Layout must already be available on the page by the time the icon is
// clicked.
WriteLiteral(">\r\n    .popover {\r\n        -moz-min-width: 350px;\r\n        -ms-min-width: 350px;\r\n        -o-min-width: 350px;\r\n        -webkit-min-width: 350px;\r\n        min-width: 350px;\r\n    }\r\n</style>\r\n\r\n\r\n<script>\r\n    \r\n    function reloadTab() {\r\n        \r\n        var tabValue = $(\'#distributionlist-dashboard-tab" +
" #Contents div.active > div.panel-body.dashboard-widget > div\');\r\n        Layo" +
"ut.RefreshWidget(tabValue, true);\r\n    }\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n" +
"\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
