/*
 * Builds the HTML for one user's dashboard from a UserDetailsModel and boolean flags that the
 * controller puts in ViewBag. Execute stores the title and breadcrumbs on the model, reads the
 * flags, picks at most one service tab to open first, and then writes the page from top to bottom.
 * Several sections come from other actions through Html.RenderAction, which run during this
 * request and write their output where they are called. Hidden form templates and an inline script
 * close the page. The script finds the templates, the header links and the hidden user id field by
 * ids written earlier, and sends changes back with AJAX requests.
 */
namespace ASP {
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    /// <summary>
    /// Model is typed as UserDetailsModel. The body reads Model.UserInfo and Model.GeneralProfile
    /// without any null checks, so the action that returns this view must fill both. If either is
    /// null, rendering stops with a NullReferenceException at the first access, which may happen
    /// partway through the header.
    /// </summary>
    public class _Page_Views_User_UserDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UserDetailsModel> {
        
        public _Page_Views_User_UserDashboard_cshtml() {
        }

        /// <summary>
        /// Casts the HttpContext's application instance to global_asax on every read. If the
        /// application object is of any other type, the cast throws InvalidCastException rather
        /// than returning null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Renders the customer dashboard top to bottom: header with account actions, profile
        /// table, optional billing summary, resource stats, tickets and messages, service tabs,
        /// then the hidden popover forms and the script that drives them. The script looks up
        /// elements by the ids written earlier, so ids in the markup and in the script must change
        /// together.
        /// </summary>
        public override void Execute() {
            // Title and BredCrums are stored on the model before any markup is written, so code
            // that runs after this body, such as a layout page, sees them. Each Localizer.T call
            // takes the Html helper, a section key and a text key.
            this.Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "UserDashboard");
            // The middle crumb is raw HTML with a link back to the user list; the other two are
            // plain localized text.
            this.Model.BredCrums = new System.Collections.Generic.List<string>
                {
                    BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "ManageUsers"),
                    "<a href=\"" + Url.Action("index", "user") + "\" class=\"right-pan font\">" + BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "MyUsers") + "</a>",
                    BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Dashboard")
                };
    // The load balancer link below is gated on this value together with the customer not being a
    // subadmin, so it reads ViewBag.ManualLoadBalancing; a missing ViewBag entry makes the cast to
    // bool throw at render time.
    ViewBag.HideIbox = true; Model.Buttons = null;             bool canAutoLogin = ViewBag.ManualLoadBalancing; 
            // Every flag read from ViewBag here is cast to a non-nullable bool, so each must be
            // set by the controller action that returns this view; an absent key fails the whole
            // page.
            bool isDedicatedServerEnabled = ViewBag.IsDedicatedServerShow;
// Writes only line breaks between the flag reads. They land before the first element and do not
// change the layout.
WriteLiteral("\r\n\r\n");
            // Each of these eleven service flags controls three things: whether the resources box
            // renders at all, whether the service's tab link is written, and whether its pane and
            // child action run. The tab chain below also reads them to pick the tab that opens
            // first.
            bool isDnsServiceEnabled = ViewBag.IsDnsShow;
            bool isMailDomainEnabled = ViewBag.IsMailDomainShow;
            bool isWebsitesEnabled = ViewBag.IsWebsiteShow;
            bool isDatabaseEnabled = ViewBag.IsDatabaseShow;
            bool isSharePointEnabled = ViewBag.IsSharePointShow;
            bool isExchangeEnabled = ViewBag.IsExchangeShow;
            bool isOffice365Enabled = ViewBag.IsOffice365Show;
            bool isSkypeForBusinessEnabled = ViewBag.IsSkypeShow;
            bool isManageVmsEnabled = ViewBag.IsVMShow;
            bool isManageAmazonVmsEnabled = ViewBag.isAmazonVMShow;
            bool isManageAzureVmsEnabled = ViewBag.isAzureVMShow;
            bool isItemToShowInUserPermissions = ViewBag.ShowAllMenus;

            // Each of these holds either "" or "active" and is written straight into a class
            // attribute, so an empty value leaves the tab and pane inactive without any extra
            // markup.
            var exchangeActive = "";
            var office365Active = "";
            var sharepointActive = "";
            var skypeActive = "";
            var websitesActive = "";
            var vmsActive = "";
            var dnsActive = "";
            var mailDomainActive = "";
            var databasesActive = "";
            var amazonVmsActive = "";
            var azureVmsActive = "";
            // Only the first enabled service in this chain gets "active", so exactly one tab and
            // pane start visible; the order here (Exchange first, Azure VMs last) decides which
            // one wins when several are enabled. If a service is added or reordered, keep this
            // chain and the tab list below in step, or no tab will be preselected.
            if (isExchangeEnabled)
            {
                // Exchange wins whenever isExchangeEnabled is true, whatever the other ten flags
                // say.
                exchangeActive = "active";
            }
            else if (isOffice365Enabled)
            {
                office365Active = "active";
            }
            else if (isSharePointEnabled)
            {
                sharepointActive = "active";
            }
            else if (isSkypeForBusinessEnabled)
            {
                skypeActive = "active";
            }
            else if (isWebsitesEnabled)
            {
                // Example: with isExchangeEnabled through isSkypeForBusinessEnabled all false, and
                // both isWebsitesEnabled and isDnsServiceEnabled true, control reaches this branch
                // first. websitesActive becomes "active" and dnsActive stays "", so the Websites
                // tab and pane are the ones open on load.
                websitesActive = "active";
            }
            else if (isManageVmsEnabled)
            {
                vmsActive = "active";
            }
            else if (isDnsServiceEnabled)
            {
                dnsActive = "active";
            }
            else if (isMailDomainEnabled)
            {
                mailDomainActive = "active";
            }
            else if (isDatabaseEnabled)
            {
                databasesActive = "active";
            }
            else if (isManageAmazonVmsEnabled)
            {
                amazonVmsActive = "active";
            }
            else if (isManageAzureVmsEnabled)
            {
                // If all eleven flags are false, every variable stays "". That case never reaches
                // the tab markup, because the resources box below is skipped under the same eleven
                // flags.
                azureVmsActive = "active";
            }

    
// The profile box holds a title bar, with the action links floated right and the user's name and
// e-mail on the left, followed by a one-row table of contact details.
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(" id=\"userDashboardProperties\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <span");

// pull-right and text-right float the action links to the right edge of the title bar, beside the
// name heading that follows in the markup.
WriteLiteral(" class=\"pull-right text-right\"");

WriteLiteral(">\r\n                    <small");

WriteLiteral(" style=\"margin-top: 0px; margin-bottom: 60px;\"");

WriteLiteral(">\r\n");

            
             // The auto login, password, send password and description actions only appear when
             // the caller is allowed all menus; the separators are written inside the same block
             // so no stray bar shows when they are hidden.
             if (isItemToShowInUserPermissions)
                            {
                                
WriteLiteral("                            <a");

// javascript:void(0) keeps the link from navigating, so a click only runs the onclick call. Every
// action link in this header follows the same pattern.
WriteLiteral(" href=\"javascript:void(0);\"");

// Builds onclick="User.AutoLogin(this, <id>);" with the numeric user id passed unquoted.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2981), Tuple.Create("\"", 3036)
            
            #line 69 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 2991), Tuple.Create("User.AutoLogin(this,", 2991), true)
            
            #line 69 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create(" ", 3011), Tuple.Create<System.Object, System.Int32>(Model.UserInfo.UserId
            
            #line 69 "..\..\Views\User\UserDashboard.cshtml"
, 3012), false)
            
            #line 69 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3034), Tuple.Create(");", 3034), true));

WriteLiteral(">");

            
            #line 69 "..\..\Views\User\UserDashboard.cshtml"
                                                                                    // Write HTML-encodes the localized text, so
                                                                                    // characters such as < or & in a translation show as
                                                                                    // text. WriteLiteral, used for the surrounding tags,
                                                                                    // emits its string unchanged.
                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "AutoLogin"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

WriteLiteral("                            ");

WriteLiteral("|");

WriteLiteral("\r\n");

WriteLiteral("                            <a");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" style=\"color: #337ab7;\"");

WriteLiteral(" class=\"popover2\"");

// The document click handler in the script checks this id with .length before hiding its popover,
// so the handler still works when the permissions block left this link out.
WriteLiteral(" id=\"changeuserpasswordpopover\"");

// The user id is passed quoted as a string; OpenUserPassPopover in the script below forwards it
// into the query string of the password partial view.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3249), Tuple.Create("\"", 3310)
            
            #line 70 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3259), Tuple.Create("OpenUserPassPopover(this,\'", 3259), true)
            
            #line 70 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3285), Tuple.Create<System.Object, System.Int32>(Model.UserInfo.UserId
            
            #line 70 "..\..\Views\User\UserDashboard.cshtml"
, 3285), false)
            
            #line 70 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3307), Tuple.Create("\');", 3307), true));

// data-container="body" makes Bootstrap attach the popover element to body instead of placing it
// next to the link, so the popover and its form are not nested inside the title bar.
WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral("  href=\"javascript:void(0);\"");

WriteLiteral(">");

            
            #line 70 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                        // This label comes from the mailbox-dashboard
                                                                                                        // section. The popover title in the script uses the
                                                                                                        // same ChangePassword key from the user-dashboard
                                                                                                        // section, so the link and the popover title can
                                                                                                        // read differently.
                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "mailbox-dashboard", "ChangePassword"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

WriteLiteral("                            ");

WriteLiteral("|");

WriteLiteral("\r\n");

WriteLiteral("                            <a");

WriteLiteral(" href=\"javascript:void(0);\"");

// The user name is placed inside single quotes in a JavaScript call, so it is JavaScript-encoded
// before being written into the attribute.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3551), Tuple.Create("\"", 3619)
            
            #line 71 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3561), Tuple.Create("User.SendPasswordToUser(this,", 3561), true)
            
            #line 71 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create(" ", 3590), Tuple.Create("\'", 3591), true)
            
            #line 71 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3592), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(Model.UserInfo.UserName)
            
            #line 71 "..\..\Views\User\UserDashboard.cshtml"
, 3592), false)
            
            #line 71 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 3616), Tuple.Create("\');", 3616), true));

WriteLiteral(">");

            
            #line 71 "..\..\Views\User\UserDashboard.cshtml"
                                                                              // SendPassword is looked up in the user-manager
                                                                              // section, not user-dashboard. Write encodes it like
                                                                              // the other labels.
                                                                              Write(BRARENEX.Web.Common.Localizer.T(Html, "user-manager", "SendPassword"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

WriteLiteral("                            ");

WriteLiteral("|");

WriteLiteral("\r\n");

WriteLiteral("                            <a");

WriteLiteral(" data-placement=\"top\"");

WriteLiteral(" style=\"color: #337ab7;\"");

WriteLiteral(" class=\"popover3\"");

// This id is bound in the script below to a popover whose content is copied from the hidden
// #userdescriptionpopovercontent block.
WriteLiteral(" id=\"changeuserdescriptionpopover\"");

// Bootstrap reads data-toggle, data-placement and data-html from this link. The popover itself is
// created in the script with html: true and a content function that supplies the form.
WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-html=\"true\"");

WriteLiteral(" href=\"javascript:void(0);\"");

// The link text is a fixed English string. Unlike the other header labels, it does not pass
// through the localizer.
WriteLiteral(">Change Description</a>\r\n");

WriteLiteral("                            ");

WriteLiteral("|");

WriteLiteral("\r\n");

            }

WriteLiteral("                        ");

            
             // The null check comes first because ShowAuthMember may be absent; comparing a
             // missing dynamic value to true alone would not be enough to skip the link cleanly.
             if (ViewBag.ShowAuthMember != null && ViewBag.ShowAuthMember == true)
                        {
                            
// User.ShowAdMembers receives two arguments in this order: the JavaScript-encoded user name in
// quotes, then the numeric id unquoted. The function therefore gets a string and then a number.
WriteLiteral("                        <a");

WriteLiteral(" href=\"javascript:void(0);\"");

// WriteAttribute writes the opening text and then each part in order. Literal parts go out
// unchanged. Value parts, here the encoded name and the id, are HTML-encoded as they are written.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4209), Tuple.Create("\"", 4289)
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4219), Tuple.Create("User.ShowAdMembers(\'", 4219), true)
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4239), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(Model.UserInfo.UserName)
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, 4239), false)
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4263), Tuple.Create("\',", 4263), true)
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4265), Tuple.Create<System.Object, System.Int32>(Model.UserInfo.UserId
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, 4265), false)
            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4287), Tuple.Create(");", 4287), true));

WriteLiteral(">");

            
            #line 75 "..\..\Views\User\UserDashboard.cshtml"
                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "AuthMembers"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

WriteLiteral("                        ");

WriteLiteral("|");

WriteLiteral("\r\n");

            }

// This link is written on every render, outside any condition, so General Profile is the one
// header action that always appears. Separators before it come from the blocks above, and
// separators after it come from the blocks below.
WriteLiteral("                        <a");

WriteLiteral(" href=\"javascript:void(0);\"");

// User.UserProfileTab receives the id as a quoted string here, while User.AutoLogin receives it
// unquoted.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4457), Tuple.Create("\"", 4513)
            
            #line 76 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4467), Tuple.Create("User.UserProfileTab(\'", 4467), true)
            
            #line 76 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4488), Tuple.Create<System.Object, System.Int32>(Model.UserInfo.UserId
            
            #line 76 "..\..\Views\User\UserDashboard.cshtml"
, 4488), false)
            
            #line 76 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4510), Tuple.Create("\');", 4510), true));

WriteLiteral(">");

            
            #line 76 "..\..\Views\User\UserDashboard.cshtml"
                                                                            Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "GeneralProfile"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

            
             // The separator is written inside the block so the bar appears only when the link
             // follows it.
             if (canAutoLogin && !Model.UserInfo.IsSubadmin)
                            {
                                
// Example: with canAutoLogin true and IsSubadmin false, this block writes the bar and then the
// load balancer link after General Profile. If either condition fails, it writes neither the bar
// nor the link.
WriteLiteral("                            ");

WriteLiteral("|");

WriteLiteral("\r\n");

WriteLiteral("                            <a");

WriteLiteral(" data-placement=\"left\"");

WriteLiteral(" href=\"javascript:void(0);\"");

// The id loadbalancerpopover is what GetLoadBalancerSetting and the document click handler in the
// script use to show and hide the popover.
WriteLiteral(" id=\"loadbalancerpopover\"");

// Each click first fetches the stored setting and only then shows the popover, so the radios
// reflect the saved mode at the moment of the click. The last part of the attribute adds only a
// trailing space.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4820), Tuple.Create("\"", 4886)
            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4830), Tuple.Create("GetLoadBalancerSetting(this,", 4830), true)
            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create(" ", 4858), Tuple.Create("\'", 4859), true)
            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4860), Tuple.Create<System.Object, System.Int32>(Model.UserInfo.UserId
            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
, 4860), false)
            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 4882), Tuple.Create("\');", 4882), true)
            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create(" ", 4885), Tuple.Create("", 4885), true));

WriteLiteral(">");

            
            #line 78 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "LoadBalancerSetting"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

            }

WriteLiteral("                        ");

            
             // Same pattern as above: separator and link are emitted together only when dedicated
             // server settings are enabled.
             if (isDedicatedServerEnabled)
                            {
                                
// The bar is written before the link inside this block, as in the load balancer block. Since
// General Profile is always present, the header never ends in a dangling separator.
WriteLiteral("                            ");

WriteLiteral("|");

WriteLiteral("\r\n");

WriteLiteral("                            <a");

WriteLiteral(" href=\"javascript:void(0);\"");

// User.DedicatedServerSettings receives the user id quoted, as a string.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5150), Tuple.Create("\"", 5215)
            
            #line 80 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 5160), Tuple.Create("User.DedicatedServerSettings(\'", 5160), true)
            
            #line 80 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 5190), Tuple.Create<System.Object, System.Int32>(Model.UserInfo.UserId
            
            #line 80 "..\..\Views\User\UserDashboard.cshtml"
, 5190), false)
            
            #line 80 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 5212), Tuple.Create("\');", 5212), true));

WriteLiteral(">");

            
            #line 80 "..\..\Views\User\UserDashboard.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "DedicatedServerSetting"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n");

            }

// This closes the action links and opens the name heading. The heading text comes from
// GeneralProfile, not from UserInfo.
WriteLiteral("\r\n                    </small>\r\n                </span>\r\n                <h2");

WriteLiteral(" class=\"font-bold no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 84 "..\..\Views\User\UserDashboard.cshtml"
               // GeneralProfile.UserName is the display value here, while the action links above
               // pass UserInfo.UserName. Both come from the same model, but from separate objects
               // that can differ.
               Write(Model.GeneralProfile.UserName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h2>\r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral(">&nbsp;&nbsp;");

            
            #line 86 "..\..\Views\User\UserDashboard.cshtml"
                                       // Two non-breaking spaces keep a visible gap before the
                                       // e-mail address, which Write HTML-encodes.
                                       Write(Model.GeneralProfile.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content  table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

// Header cells and body cells must stay in the same order: full name, owner, role, company, phone
// and address. Adding a column means adding a cell to both rows.
WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th>");

            
            #line 92 "..\..\Views\User\UserDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "FullName"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 93 "..\..\Views\User\UserDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Owner"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 94 "..\..\Views\User\UserDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "UserRole"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 95 "..\..\Views\User\UserDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Company"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 96 "..\..\Views\User\UserDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "PhoneNo"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 97 "..\..\Views\User\UserDashboard.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Address"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n                        <tr>\r\n                            <td>");

            
            #line 101 "..\..\Views\User\UserDashboard.cshtml"
                           Write(Model.GeneralProfile.FullName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 102 "..\..\Views\User\UserDashboard.cshtml"
                           // Owner and role come from UserInfo. Every other body cell comes from
                           // GeneralProfile.
                           Write(Model.UserInfo.OwnerName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 103 "..\..\Views\User\UserDashboard.cshtml"
                           Write(Model.UserInfo.RoleName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 104 "..\..\Views\User\UserDashboard.cshtml"
                           Write(Model.GeneralProfile.Company);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 105 "..\..\Views\User\UserDashboard.cshtml"
                           // A null PhoneNo makes Write emit nothing, leaving an empty cell rather
                           // than throwing.
                           Write(Model.GeneralProfile.PhoneNo);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

            
             // Joins only the non-empty parts. Example: street "1 Main St", city "Springfield",
             // state empty, postal "12345", country "US" gives "1 Main St, Springfield 12345, US".
             // The postal code is joined with a space, the others with ", ". If the street is
             // empty the result starts with ", ".
             var address = "";

                            // Each part is tested with IsNullOrEmpty. A part made only of spaces
                            // therefore still counts as present and is joined in with its
                            // separator.
                            if ((!string.IsNullOrEmpty(Model.GeneralProfile.StreetAddress)))
                            {
                                // The @ before address and before Model is C# verbatim-identifier
                                // syntax. @address is the same local declared above, and @Model is
                                // simply Model.
                                @address = Model.GeneralProfile.StreetAddress;
                            }
                            if ((!string.IsNullOrEmpty(Model.GeneralProfile.City)))
                            {
                                @address += ", " + @Model.GeneralProfile.City;
                            }
                            if ((!string.IsNullOrEmpty(Model.GeneralProfile.StateName)))
                            {
                                @address += ", " + @Model.GeneralProfile.StateName;
                            }
                            if ((!string.IsNullOrEmpty(Model.GeneralProfile.PostalCode)))
                            {
                                @address += " " + @Model.GeneralProfile.PostalCode;
                            }
                            if ((!string.IsNullOrEmpty(Model.GeneralProfile.CountryName)))
                            {
                                @address += ", " + @Model.GeneralProfile.CountryName;
                            }

            
WriteLiteral("\r\n                            <td>");

            
            #line 127 "..\..\Views\User\UserDashboard.cshtml"
                           // The joined address is HTML-encoded on output. If no part is set,
                           // address stays "" and the cell is empty.
                           Write(@address);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n");

            
             // The billing summary is rendered only when billing is enabled for the session; the
             // flag "USERDASHBOARD" tells the report action which layout it is being rendered
             // into.
             if (@BRARENEX.Web.Common.SessionObjects.UserBillingEnabled)
                {
                
WriteLiteral("        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n");

            
            #line 136 "..\..\Views\User\UserDashboard.cshtml"
            
            
            #line default
            #line hidden
            
            #line 136 "..\..\Views\User\UserDashboard.cshtml"
       // RenderAction turns the BillingStatsSearchModel's public properties into route values, so
       // the Report controller's VendorBillingSummary action receives UserId and Flag by name. Its
       // output is written into this row at this point.
       Html.RenderAction("VendorBillingSummary", "Report", new BRARENEX.Web.Models.Reports.BillingStatsSearchModel { UserId = Model.UserInfo.UserId, Flag = "USERDASHBOARD" });

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n");

            }

WriteLiteral("\r\n\r\n");

// The resource stats row renders with no condition, unlike the billing, tickets and messages rows
// around it.
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n");

            
            #line 142 "..\..\Views\User\UserDashboard.cshtml"
   // isAdmin is passed as true because this page shows the stats to an administrator looking at
   // another customer.
   Html.RenderAction("OverAllResourcesStats", "Widget", new { userId = Model.UserInfo.UserId, isAdmin = true });

            
            #line default
            #line hidden
// This closes the stats row. The optional tickets and messages row follows.
WriteLiteral("\r\n    </div>\r\n</div>\r\n\r\n");

            
             // The row is omitted entirely when neither tickets nor messages are allowed.
             if (ViewBag.TicketsAllowed || ViewBag.MessageAllowed)
            {
                
#line default
#line hidden
            
            #line 147 "..\..\Views\User\UserDashboard.cshtml"
             // Two visible widgets share the row half and half; a single one takes the full width.
             var cssClass = (ViewBag.TicketsAllowed && ViewBag.MessageAllowed) ? "col-lg-6" : "col-lg-12";

            
            #line default
            #line hidden
// The userdashboardmessage class appears only on this row. The row holds one or two columns, sized
// by cssClass.
WriteLiteral("    <div");

WriteLiteral(" class=\"row userdashboardmessage\"");

WriteLiteral(">\r\n");

            
             // ViewBag.TicketsAllowed is dynamic. Used as a condition, it must hold a bool at run
             // time. A missing entry reads as null, and the runtime binder then throws instead of
             // treating it as false.
             if (ViewBag.TicketsAllowed)
                {
                
WriteLiteral("            <div");

// Example: tickets allowed and messages not gives cssClass "col-lg-12", so the tickets list spans
// the full row. With both allowed, each column gets "col-lg-6".
WriteAttribute("class", Tuple.Create(" class=\"", 11135), Tuple.Create("\"", 11152)
, Tuple.Create(Tuple.Create("", 11143), Tuple.Create<System.Object, System.Int32>(cssClass
, 11143), false)
);

WriteLiteral(">\r\n");

            
            #line 150 "..\..\Views\User\UserDashboard.cshtml"
                // userId is passed as an anonymous route value. The Ticket controller's
                // ListUserTickets writes its output inside this column.
                Html.RenderAction("ListUserTickets", "Ticket", new { userId = Model.UserInfo.UserId });

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n");

            
            #line 152 "..\..\Views\User\UserDashboard.cshtml"
                }
            
            #line default
            #line hidden
WriteLiteral("        ");

            
             // This is checked separately from TicketsAllowed, so either widget can appear alone.
             // The shared cssClass keeps their widths consistent when both appear.
             if (ViewBag.MessageAllowed)
                {
                
WriteLiteral("            <div");

WriteAttribute("class", Tuple.Create(" class=\"", 11406), Tuple.Create("\"", 11423)
, Tuple.Create(Tuple.Create("", 11414), Tuple.Create<System.Object, System.Int32>(cssClass
, 11414), false)
);

WriteLiteral(">\r\n");

            
            #line 154 "..\..\Views\User\UserDashboard.cshtml"
                // This uses the same userId route value as the tickets list, rendered by
                // MessageCenter's ListUserReceivedMessages.
                Html.RenderAction("ListUserReceivedMessages", "MessageCenter", new { userId = Model.UserInfo.UserId });

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n");

            
            #line 156 "..\..\Views\User\UserDashboard.cshtml"
                }
            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n");

            
            #line 158 "..\..\Views\User\UserDashboard.cshtml"
}            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
             // The whole resources box is skipped when no service is enabled, so an empty tab
             // container never renders.
             if (isExchangeEnabled || isOffice365Enabled || isSharePointEnabled || isSkypeForBusinessEnabled || isWebsitesEnabled || isManageVmsEnabled || isDnsServiceEnabled || isMailDomainEnabled || isDatabaseEnabled || isManageAmazonVmsEnabled || isManageAzureVmsEnabled)
            {
                
// The resources box has a vertical tab list on the left and a tab-content area with one pane per
// enabled service. Each pane is filled by its own child action.
WriteLiteral("        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                        <h5>");

            
            #line 165 "..\..\Views\User\UserDashboard.cshtml"
                       // The box heading comes from the user-dashboard section of the localizer.
                       Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "UserResources"));

            
            #line default
            #line hidden
WriteLiteral("</h5>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n                        <div");

// Each pane below carries a data-url that repeats the action it renders inline, so client code
// using the tabs-async or dashboard-widget classes can reload the same content later.
WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n");

WriteLiteral("                            <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n                                <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n");

            
             // Each tab link's href must match the id of its pane further down (#exchangetab with
             // id="exchangetab", and so on); Bootstrap's data-toggle="tab" switches panes by that
             // id.
             if (isExchangeEnabled)
                                    {
                                
WriteLiteral("                                        <li");

// When exchangeActive is "", the attribute is written as class="" and the item stays inactive.
// When it is "active", the item is marked as the current tab.
WriteAttribute("class", Tuple.Create(" class=\"", 12504), Tuple.Create("\"", 12523)
            
            #line 169 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 12512), Tuple.Create<System.Object, System.Int32>(exchangeActive
            
            #line 169 "..\..\Views\User\UserDashboard.cshtml"
, 12512), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#exchangetab\"");

// aria-expanded is a fixed literal on each tab. It is False on some tabs and true on others, and
// does not follow the active variables.
WriteLiteral(" aria-expanded=\"False\"");

WriteLiteral(">");

            
            #line 169 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Exchange"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 170 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             // The tab items follow the same order as the active-tab chain above. The first item
             // written is therefore also the one that starts active.
             if (isOffice365Enabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 12816), Tuple.Create("\"", 12836)
            
            #line 172 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 12824), Tuple.Create<System.Object, System.Int32>(office365Active
            
            #line 172 "..\..\Views\User\UserDashboard.cshtml"
, 12824), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#office365tab\"");

WriteLiteral(" aria-expanded=\"False\"");

WriteLiteral(">");

            
            #line 172 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Office365"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 173 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isSharePointEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 13132), Tuple.Create("\"", 13153)
            
            #line 175 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 13140), Tuple.Create<System.Object, System.Int32>(sharepointActive
            
            #line 175 "..\..\Views\User\UserDashboard.cshtml"
, 13140), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#sharepointtab\"");

WriteLiteral(" aria-expanded=\"False\"");

WriteLiteral(">");

            
            #line 175 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                             Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "SharePoint"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 176 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isSkypeForBusinessEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 13446), Tuple.Create("\"", 13462)
            
            #line 178 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 13454), Tuple.Create<System.Object, System.Int32>(skypeActive
            
            #line 178 "..\..\Views\User\UserDashboard.cshtml"
, 13454), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#skypetab\"");

WriteLiteral(" aria-expanded=\"False\"");

WriteLiteral(">");

            
            #line 178 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Skypeforbusiness"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 179 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             // The href uses websitetab in the singular. It must equal the pane id exactly,
             // because the tab plugin finds the pane with this selector.
             if (isWebsitesEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 13758), Tuple.Create("\"", 13776)
            
            #line 181 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 13766), Tuple.Create<System.Object, System.Int32>(websitesActive
            
            #line 181 "..\..\Views\User\UserDashboard.cshtml"
, 13766), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#websitetab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 181 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                         Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Websites"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 182 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isManageVmsEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 14060), Tuple.Create("\"", 14073)
            
            #line 184 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 14068), Tuple.Create<System.Object, System.Int32>(vmsActive
            
            #line 184 "..\..\Views\User\UserDashboard.cshtml"
, 14068), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#vmtab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 184 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "VirtualMachines"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 185 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isDnsServiceEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 14360), Tuple.Create("\"", 14374)
            
            #line 187 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 14368), Tuple.Create<System.Object, System.Int32>(dnsActive
            
            #line 187 "..\..\Views\User\UserDashboard.cshtml"
, 14368), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#dnstab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 187 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "DnsZones"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 188 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isMailDomainEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 14662), Tuple.Create("\"", 14683)
            
            #line 190 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 14670), Tuple.Create<System.Object, System.Int32>(mailDomainActive
            
            #line 190 "..\..\Views\User\UserDashboard.cshtml"
, 14670), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

// The capital D in #mailDomaintab is part of the id. Id matching is case-sensitive in standards
// mode, so the pane id must keep the same case.
WriteLiteral(" href=\"#mailDomaintab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 190 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "MailDomains"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 191 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isDatabaseEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 14979), Tuple.Create("\"", 14998)
            
            #line 193 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 14987), Tuple.Create<System.Object, System.Int32>(databasesActive
            
            #line 193 "..\..\Views\User\UserDashboard.cshtml"
, 14987), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#databasetab\"");

WriteLiteral(" aria-expanded=\"False\"");

WriteLiteral(">");

            
            #line 193 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                         Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "Databases"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 194 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isManageAmazonVmsEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 15291), Tuple.Create("\"", 15308)
            
            #line 196 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 15299), Tuple.Create<System.Object, System.Int32>(amazonVmsActive
            
            #line 196 "..\..\Views\User\UserDashboard.cshtml"
, 15299), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

// #amazonVmtab, and #azureVmtab below, also mix case and must match their pane ids letter for
// letter.
WriteLiteral(" href=\"#amazonVmtab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 196 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                     Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "AmazonVms"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 197 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isManageAzureVmsEnabled)
                                    {
                                
WriteLiteral("                                        <li");

WriteAttribute("class", Tuple.Create(" class=\"", 15599), Tuple.Create("\"", 15615)
            
            #line 199 "..\..\Views\User\UserDashboard.cshtml"
, Tuple.Create(Tuple.Create("", 15607), Tuple.Create<System.Object, System.Int32>(azureVmsActive
            
            #line 199 "..\..\Views\User\UserDashboard.cshtml"
, 15607), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#azureVmtab\"");

WriteLiteral(" aria-expanded=\"true\"");

WriteLiteral(">");

            
            #line 199 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "AzureVms"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 200 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
// The tab list ends here. The Contents div holds the panes, written in the same order as the tab
// items.
WriteLiteral("                                </ul>\r\n                                <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n\r\n");

            
             // The pane adds "active" through exchangeActive, the same value used on its tab, so
             // the preselected tab and pane always match.
             if (isExchangeEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"exchangetab\"");

// The class is "tab-pane", a space and exchangeActive. When exchangeActive is "", the result is
// "tab-pane ", which Bootstrap's tab-content styles keep hidden until the tab is shown.
WriteAttribute("class", Tuple.Create(" class=\"", 16037), Tuple.Create("\"", 16065)
, Tuple.Create(Tuple.Create("", 16045), Tuple.Create("tab-pane", 16045), true)
, Tuple.Create(Tuple.Create(" ", 16053), Tuple.Create<System.Object, System.Int32>(exchangeActive
, 16054), false)
);

WriteLiteral(">\r\n                                            <div");

// panel-body and dashboard-widget wrap the child action's output. The data-url attribute that
// follows is split into literal and Write calls because its value is computed.
WriteLiteral(" class=\"panel-body dashboard-widget\"");

// The URL and the inline RenderAction use the same action and route values; keep them identical so
// a reload shows the same list as the first render.
WriteLiteral(" data-url=\"");

            
            #line 205 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                            // Url.Action URL-encodes the user name. Write then
                                                                                                                                                            // HTML-encodes the whole URL, so an & between query
                                                                                                                                                            // values appears as &amp; in the attribute and is
                                                                                                                                                            // read back as & by the browser.
                                                                                                                                                            Write(Url.Action("ListUserOrganizations", "Organizations", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 206 "..\..\Views\User\UserDashboard.cshtml"
                                                // Every enabled service is rendered on the server
                                                // during this request, including panes that start
                                                // hidden.
                                                Html.RenderAction("ListUserOrganizations", "Organizations", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 209 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isOffice365Enabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"office365tab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 16889), Tuple.Create("\"", 16918)
, Tuple.Create(Tuple.Create("", 16897), Tuple.Create("tab-pane", 16897), true)
, Tuple.Create(Tuple.Create(" ", 16905), Tuple.Create<System.Object, System.Int32>(office365Active
, 16906), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 211 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                                                // This service uses the singular
                                                                                                                                                                                // Office365Organization controller, unlike
                                                                                                                                                                                // Organizations above. The URL here and the inline
                                                                                                                                                                                // call below must name the same action and
                                                                                                                                                                                // controller pair.
                                                                                                                                                                                Write(Url.Action("ListUserOffice365Organizations", "Office365Organization", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 212 "..\..\Views\User\UserDashboard.cshtml"
                                                // This child action runs during the page request
                                                // even when its pane starts hidden. A slow list
                                                // therefore delays the whole page, and an exception
                                                // here stops the page from rendering.
                                                Html.RenderAction("ListUserOffice365Organizations", "Office365Organization", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 215 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isSharePointEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"sharepointtab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 17778), Tuple.Create("\"", 17808)
, Tuple.Create(Tuple.Create("", 17786), Tuple.Create("tab-pane", 17786), true)
, Tuple.Create(Tuple.Create(" ", 17794), Tuple.Create<System.Object, System.Int32>(sharepointActive
, 17795), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 217 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                                                 Write(Url.Action("ListUserSharePointOrganizations", "SharePointOrganizations", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 218 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserSharePointOrganizations", "SharePointOrganizations", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
#line 221 "..\..\Views\User\UserDashboard.cshtml"
                                    }

            
#line default
#line hidden
WriteLiteral("                                    ");

            
             if (isSkypeForBusinessEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"skypetab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 18664), Tuple.Create("\"", 18689)
, Tuple.Create(Tuple.Create("", 18672), Tuple.Create("tab-pane", 18672), true)
, Tuple.Create(Tuple.Create(" ", 18680), Tuple.Create<System.Object, System.Int32>(skypeActive
, 18681), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 223 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                                       Write(Url.Action("ListUserSkypeOrganizations", "SkypeOrganizations", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 224 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserSkypeOrganizations", "SkypeOrganizations", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 227 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isWebsitesEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"websitetab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 19529), Tuple.Create("\"", 19556)
, Tuple.Create(Tuple.Create("", 19537), Tuple.Create("tab-pane", 19537), true)
, Tuple.Create(Tuple.Create(" ", 19545), Tuple.Create<System.Object, System.Int32>(websitesActive
, 19546), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 229 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                                // The Websites pane follows the same pattern, with
                                                                                                                                                                // the Websites controller's ListUserWebsites action
                                                                                                                                                                // used for both the data-url and the inline render.
                                                                                                                                                                Write(Url.Action("ListUserWebsites", "Websites", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 230 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserWebsites", "Websites", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 233 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isManageVmsEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"vmtab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 20346), Tuple.Create("\"", 20368)
, Tuple.Create(Tuple.Create("", 20354), Tuple.Create("tab-pane", 20354), true)
, Tuple.Create(Tuple.Create(" ", 20362), Tuple.Create<System.Object, System.Int32>(vmsActive
, 20363), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 235 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                  // The Vm controller serves the VirtualMachines tab.
                                                                                                                                                  // vmsActive, set by the chain above, decides whether
                                                                                                                                                  // this pane opens first.
                                                                                                                                                  Write(Url.Action("ListUserVms", "Vm", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 236 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserVms", "Vm", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 239 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isDnsServiceEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"dnstab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 21138), Tuple.Create("\"", 21161)
, Tuple.Create(Tuple.Create("", 21146), Tuple.Create("tab-pane", 21146), true)
, Tuple.Create(Tuple.Create(" ", 21154), Tuple.Create<System.Object, System.Int32>(dnsActive
, 21155), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 241 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                    Write(Url.Action("ListUserDnsZones", "Dns", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 242 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserDnsZones", "Dns", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 245 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isMailDomainEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"mailDomaintab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 21957), Tuple.Create("\"", 21987)
, Tuple.Create(Tuple.Create("", 21965), Tuple.Create("tab-pane", 21965), true)
, Tuple.Create(Tuple.Create(" ", 21973), Tuple.Create<System.Object, System.Int32>(mailDomainActive
, 21974), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 247 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                            Write(Url.Action("ListUserMailDomains", "MailDomain", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 248 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserMailDomains", "MailDomain", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 251 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isDatabaseEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"databasetab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 22799), Tuple.Create("\"", 22827)
, Tuple.Create(Tuple.Create("", 22807), Tuple.Create("tab-pane", 22807), true)
, Tuple.Create(Tuple.Create(" ", 22815), Tuple.Create<System.Object, System.Int32>(databasesActive
, 22816), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 253 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                          // The Database pane is wired to the Database
                                                                                                                                                          // controller's ListUserDatabases, with the same
                                                                                                                                                          // userId and userName route values as every other
                                                                                                                                                          // pane.
                                                                                                                                                          Write(Url.Action("ListUserDatabases", "Database", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 254 "..\..\Views\User\UserDashboard.cshtml"
                                                Html.RenderAction("ListUserDatabases", "Database", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 257 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isManageAmazonVmsEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"amazonVmtab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 23631), Tuple.Create("\"", 23657)
, Tuple.Create(Tuple.Create("", 23639), Tuple.Create("tab-pane", 23639), true)
, Tuple.Create(Tuple.Create(" ", 23647), Tuple.Create<System.Object, System.Int32>(amazonVmsActive
, 23648), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 259 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                          Write(Url.Action("ListUserAmazonVms", "AmazonVm", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 260 "..\..\Views\User\UserDashboard.cshtml"
                                               // This calls ListUserAmazonVms on the AmazonVm
                                               // controller. The route values match the data-url
                                               // above it.
                                               Html.RenderAction("ListUserAmazonVms", "AmazonVm", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 263 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
WriteLiteral("                                    ");

            
             if (isManageAzureVmsEnabled)
                                    {
                                
WriteLiteral("                                        <div");

WriteLiteral(" id=\"azureVmtab\"");

WriteAttribute("class", Tuple.Create(" class=\"", 24459), Tuple.Create("\"", 24484)
, Tuple.Create(Tuple.Create("", 24467), Tuple.Create("tab-pane", 24467), true)
, Tuple.Create(Tuple.Create(" ", 24475), Tuple.Create<System.Object, System.Int32>(azureVmsActive
, 24476), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

            
            #line 265 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                                         Write(Url.Action("ListUserAzureVms", "AzureVm", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName }));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 266 "..\..\Views\User\UserDashboard.cshtml"
                                               // This is the last pane. The closing literal below
                                               // ends every wrapper the resources box opened.
                                               Html.RenderAction("ListUserAzureVms", "AzureVm", new { userId = Model.UserInfo.UserId, userName = Model.UserInfo.UserName });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </div>\r\n                                        </div>\r\n");

            
            #line 269 "..\..\Views\User\UserDashboard.cshtml"
                                    }
            
            #line default
            #line hidden
// The seven closing tags end, in order: the Contents pane area, tabs-left, tabs-container,
// ibox-content, ibox, the col-lg-12 column and the row. A new wrapper in the opening markup needs
// a matching close here.
WriteLiteral("                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

            
            #line 277 "..\..\Views\User\UserDashboard.cshtml"
            }
            
            #line default
            #line hidden
// This block is hidden and serves only as a template: the popover copies its HTML, so the live
// form exists as a copy inside .popover-content. The script therefore looks up fields under
// .popover-content, not by id alone, since the ids occur twice.
WriteLiteral("\r\n\r\n<div");

// The description popover's content function copies this block by its id with .html(), so renaming
// the id means changing the script as well.
WriteLiteral(" id=\"userdescriptionpopovercontent\"");

// Bootstrap's hide class keeps the template out of view. The copy shown in the popover sits
// outside this div, so it is visible.
WriteLiteral(" class=\"hide\"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover3\"");

WriteLiteral(" role=\"form\"");

WriteLiteral(" id=\"userDashboardPwd\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 283 "..\..\Views\User\UserDashboard.cshtml"
   // Emits a hidden input with id UserInfo_UserId; changedescription and saveloadbalancersettings
   // read the user id from this field inside the open popover.
   Write(Html.HiddenFor(m => m.UserInfo.UserId)); 
            
            #line default
            #line hidden
WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-5 control-label\"");

WriteLiteral(">");

            
            #line 285 "..\..\Views\User\UserDashboard.cshtml"
                                    // The Description label comes from the add-user section of the
                                    // localizer.
                                    Write(BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Description"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-7\"");

WriteLiteral(">\r\n                <textarea");

WriteLiteral(" type=\"text\"");

// changedescription reads this textarea as .popover-content #Description and posts its value under
// the key Description. No form submit happens, so the name attribute plays no part in that
// request.
WriteLiteral(" name=\"Description\"");

WriteLiteral(" id=\"Description\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">");

            
            #line 287 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                     // The current description goes between the textarea
                                                                                                     // tags; the value attribute has no effect on a
                                                                                                     // textarea.
                                                                                                     Write(Model.UserInfo.Description);

            
            #line default
            #line hidden
WriteLiteral("</textarea>\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right\"");

// The button is type="button", so a click never submits the form. changedescription receives the
// button and sends the AJAX post itself.
WriteLiteral(" onclick=\"changedescription(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

            
            #line 293 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n<div");

// Template for the load balancer popover; the same copy rule applies as for the description form.
WriteLiteral(" id=\"loadbalancerpopovercontent\"");

// The class value has spaces around hide. Browsers split class lists on whitespace, so the hide
// class still applies.
WriteLiteral(" class=\" hide \"");

WriteLiteral(">\r\n\r\n    <form");

WriteLiteral(" class=\"form-horizontal popover-form-label popover2\"");

WriteLiteral(" role=\"form\"");

// Selectors on this id match both the hidden template and the open popover copy, since both carry
// it. loadbalancerchange sets the hidden field in every match, and .val() reads take the first
// match in document order.
WriteLiteral(" id=\"userDashboardLoadBalancer\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 299 "..\..\Views\User\UserDashboard.cshtml"
   // This is the same hidden user id as in the description template, so each popover copy carries
   // its own. saveloadbalancersettings reads it from .popover-content, taking the first match if
   // more than one popover is open.
   Write(Html.HiddenFor(m => m.UserInfo.UserId)); 
            
            #line default
            #line hidden
WriteLiteral("\r\n        <input");

WriteLiteral(" type=\"hidden\"");

// Holds the chosen mode, "auto" or "manual"; it is set when the settings load and on every radio
// change, and its value is what gets saved.
WriteLiteral(" id=\"hdnloadbalancersettings\"");

WriteLiteral(" />\r\n\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 303 "..\..\Views\User\UserDashboard.cshtml"
           // The label and both radio captions come from the customer-settings section of the
           // localizer.
           Write(BRARENEX.Web.Common.Localizer.T(Html, "customer-settings", "UserLoadBalancingSettings"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

// Both radios share one name so only one can be checked; saveloadbalancersettings requires one to
// be checked before saving.
WriteLiteral(" id=\"UserLBSName\"");

WriteLiteral(" name=\"UserLBSName\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"auto\"");

// onchange fires only when the user picks this radio, and copies 'auto' into the hidden field. A
// radio checked by GetLoadBalancerSetting does not fire it, so that function sets the hidden field
// itself.
WriteLiteral(" onchange=\"loadbalancerchange(\'auto\');\"");

WriteLiteral(" />\r\n");

WriteLiteral("                        ");

            
            #line 306 "..\..\Views\User\UserDashboard.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "customer-settings", "Auto"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </label>\r\n                    &nbsp;&nbsp;\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" id=\"UserLBSName\"");

WriteLiteral(" name=\"UserLBSName\"");

WriteLiteral(" type=\"radio\"");

// The manual radio mirrors the auto one. GetLoadBalancerSetting marks one of them through the
// checked attribute, and the later .html() copy carries that attribute into the popover.
WriteLiteral(" value=\"manual\"");

WriteLiteral(" onchange=\"loadbalancerchange(\'manual\');\"");

WriteLiteral(" />\r\n");

WriteLiteral("                        ");

            
            #line 311 "..\..\Views\User\UserDashboard.cshtml"
                   Write(BRARENEX.Web.Common.Localizer.T(Html, "customer-settings", "Manual"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </label>\r\n                </span>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs pull-right\"");

// As with the description form, this button does not submit. saveloadbalancersettings sends the
// request itself.
WriteLiteral(" onclick=\"saveloadbalancersettings(this);\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;");

            
            #line 317 "..\..\Views\User\UserDashboard.cshtml"
                                                                                                                                 Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

            
            #line default
            #line hidden
// Client script for the popovers. Localized titles are written straight into single-quoted
// JavaScript strings, so a translation containing a single quote would end the string.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n\r\n<script>\r\n    functi" +
"on ShowUserPassPopOver(sender, userId) {\r\n        Common.ChangePopoverPassword(s" +
"ender, \'");

            
            #line 326 "..\..\Views\User\UserDashboard.cshtml"
                      // ShowUserPassPopOver passes Common.ChangePopoverPassword the sender, the
                      // localized title written here, and the relative path
                      // User/ChangePasswordPartialView with the user id appended.
                      // OpenUserPassPopover only forwards its two arguments. Example: id 42 gives
                      // the path User/ChangePasswordPartialView?userId=42.
                      Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "ChangePassword"));

            
            #line default
            #line hidden
// The document click handler closes the popovers when the click is outside any popover trigger,
// outside an open popover and outside a sweetalert2 dialog, or on a close link. The && binds
// tighter than ||, so a click on .close closes them regardless of the other tests.
WriteLiteral("\', \'User/ChangePasswordPartialView?userId=\' + userId + \'\');\r\n    }\r\n\r\n\r\n    functio" +
"n OpenUserPassPopover(sender,userId) {\r\n                ShowUserPassPopOver(send" +
"er,userId);\r\n            };\r\n\r\n    $(\'#changeuserdescriptionpopover\').popover({\r\n  " +
"      html: true,\r\n        title: \'");

            
            #line 336 "..\..\Views\User\UserDashboard.cshtml"
         // The description popover is set up once, when the script runs, with the title written
         // here followed by a close link. If the permissions block left the link out, the selector
         // matches nothing and the call has no effect. The content function re-reads the template
         // on every show, so the textarea always reopens with the description rendered at page
         // load.
         Write(BRARENEX.Web.Common.Localizer.T(Html, "add-user", "BasicDetail"));

            
            #line default
            #line hidden
// changedescription posts Description and UserId to User/EditUserDetail and shows
// data.ErrorDetails on both success and failure; the loading overlay is cleared on every path.
// GetLoadBalancerSetting fetches the current setting, checks the matching radio in the template
// and copies the mode into the hidden field before building and showing the popover, so the
// popover copies an already checked form.
WriteLiteral(@"<a class=""close"" href=""#"");"">&times;</a>',
        content: function () {
            return $('#userdescriptionpopovercontent').html();
        }
    });
    $(document).click(function (e) {
        if (typeof $(e.target).data('original-title') == 'undefined' && !$(e.target).parents().is('.popover.in')
            && $(e.target).closest('div.swal2-modal').length == 0 || $(e.target).is('.close')) {
            if ($('#changeuserpasswordpopover').length ) {
                $('#changeuserpasswordpopover').popover('hide');
            }
             $('#changeuserdescriptionpopover').popover('hide');
        }
    });

    function changedescription(sender) {
        var userId = $('.popover-content #UserInfo_UserId ').val();
        var description = $('.popover-content #Description ').val();
        Layout.Loading(true);
        $.ajax({
            url: Common.MakeUrl(""User/EditUserDetail""),
            dataType: 'json',
            async: true,
            method: ""POST"",
            data: {Description:description,UserId:userId },
            success: function (data) {
                if (data.IsSuccess == false) {
                    Layout.Loading(false);
                    Layout.ShowMainStatusMsg(0, data.ErrorDetails);
                } else {
                    Layout.Loading(false);
                    $('#changeuserdescriptionpopover').popover('hide');
                    Layout.ShowMainStatusMsg(1, data.ErrorDetails);
                }
            },
            error: function (data,error) {
                Layout.Loading(false);
                Layout.ShowMainStatusMsg(0, error);
            },
        });
    };
    GetLoadBalancerSetting = function(sender,userId) {
        var url = ""/CustomerSettings/GetLoadBalancerSettings?userId="" + userId;

        $.getJSON(url, function (data) {
            if (data.ManualLoadBalancing){
                var radioCheck = $(""form#userDashboardLoadBalancer input[type=radio]"");
                $(radioCheck).each(function () {
                    if ($(this).val() == ""manual"") {
                        $(this).attr(""checked"", ""checked"");
                        $(""#userDashboardLoadBalancer #hdnloadbalancersettings"").val(""manual"");
                    }
                });
            }
            else
            {
                var radioCheck1 = $(""form#userDashboardLoadBalancer input[type=radio]"");
                $(radioCheck1).each(function () {
                    if ($(this).val() == ""auto"") {
                        $(this).attr(""checked"", ""checked"");
                        $(""#userDashboardLoadBalancer #hdnloadbalancersettings"").val(""auto"");
                    }
                });
            }

            $(""#loadbalancerpopover"").popover({
                html: true,
                title: '");

            
            #line 412 "..\..\Views\User\UserDashboard.cshtml"
         // The popover is created and shown inside the getJSON callback, so nothing opens until
         // the settings arrive. On later clicks Bootstrap keeps the existing popover and ignores
         // the new options, so only 'show' acts. saveloadbalancersettings posts the hidden field's
         // value. LoadWidget1 reloads the nearest .async-widget with only category set to the
         // flag. In LoadWidgetType, .val() returns a string and == converts it, so "1" matches 1.
         // A missing #activecategoryFlag gives undefined, which matches neither value and falls
         // back to consumption.
         Write(BRARENEX.Web.Common.Localizer.T(Html, "user-dashboard", "LoadBalancerSettings"));

            
            #line default
            #line hidden
// saveloadbalancersettings stops with an alert if no radio is checked, otherwise posts userId and
// UserLBSName as a form string to CustomerSettings/SaveUserLoadBalancerSettings and reports
// data.ErrorDescription. LoadWidgetType maps activecategoryFlag 1 to "cashflow", 0 to "income" and
// anything else to "consumption", then reloads the enclosing .async-widget from its data-url with
// category and graphtype in the query string.
WriteLiteral(@"<a class=""close"" href=""#"");"">&times;</a>',
                content: function() {
                    return $('#loadbalancerpopovercontent').html();
                }
            }).popover('show');
        });
    };

    loadbalancerchange = function (senderValue) {
        $(""#userDashboardLoadBalancer #hdnloadbalancersettings"").val(senderValue);
    };


    $(document).click(function(e) {
        if (typeof $(e.target).data('original-title') == 'undefined' && !$(e.target).parents().is('.popover.in')
            && $(e.target).closest('div.swal2-modal').length == 0 || $(e.target).is('.close')) {
            $('#loadbalancerpopover').popover('hide');
        }
    });

    function saveloadbalancersettings(sender) {
        var userId = $('.popover-content #UserInfo_UserId ').val();
        var loadbalancer = $('form#userDashboardLoadBalancer input[name=UserLBSName]:checked');
        if (loadbalancer.length < 1) {
            Alert.Error(_userDashBoard_Js1, function () { });
            return false;
        }
        var changedValue = $(""#userDashboardLoadBalancer #hdnloadbalancersettings"").val();
        Layout.Loading(true);
        $.ajax({
            url: Common.MakeUrl(""CustomerSettings/SaveUserLoadBalancerSettings""),
            dataType: 'json',
            async: true,
            method: ""POST"",
            data: ""userId="" + userId + ""&UserLBSName="" + changedValue,
            success: function (data) {
                if (data.Status == false) {
                    Layout.Loading(false);
                    Layout.ShowMainStatusMsg(0, data.ErrorDescription);
                } else {
                    Layout.Loading(false);
                    $('#loadbalancerpopover').popover('hide');
                    Layout.ShowMainStatusMsg(1, data.ErrorDescription);
                }
            },
            error: function (data) {
                Layout.Loading(false);
                //Layout.ShowMainStatusMsg(0, _userPasswordError);
            },
        });
    };




   function LoadWidget1(sender, flag) {
        var $container = $(sender).closest("".async-widget"");
        var url = $container.data(""url"");

        Layout.Loading(true);
        $container.load(url + ""?category="" + flag, function () {
            Layout.Loading(false);
        });
    }
    function LoadWidgetType(sender, flag) {

        var activecategoryFlag = $('#activecategoryFlag').val();
        var category = ""consumption"";
        if (activecategoryFlag == 1) {
            category = ""cashflow"";
        }
        else if (activecategoryFlag == 0) {
            category = ""income"";
        }
        var $container = $(sender).closest("".async-widget"");
        var url = $container.data(""url"");

        Layout.Loading(true);
        $container.load(url + ""?category="" + category + ""&graphtype="" + flag, function () {
            Layout.Loading(false);
        });
    }
</script>
");

        }
    }
}
