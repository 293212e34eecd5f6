/*
 * Renders a Skype user's dashboard page: a summary table of the user's account fields, followed by
 * a vertical tab strip of up to five settings panes. Five boolean ViewBag flags decide which panes
 * appear. Three local variables carry state through the tab loops: activeTab and activeTabContent
 * mark the first shown tab and pane as active, and loadTab decides which settings pane gets its
 * child action rendered inline. The trailing script hides the change-password popover on outside
 * clicks, lets the refresh icon act on the active pane, and opens the password popover for the
 * user.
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
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    
    
    /// <summary>
    /// A strongly typed view over SkypeUserModel, so Model is a SkypeUserModel. Execute writes the
    /// whole page in one pass, top to bottom.
    /// </summary>
    public class _Page_Views_SkypeUsers_UserDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.SkypeUserModel> {
        
        public _Page_Views_SkypeUsers_UserDashboard_cshtml() {
        }
        
        /// <summary>
        /// Casts the current HttpApplication to global_asax. The cast throws InvalidCastException
        /// if the running application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the response in document order. It first sets the title and breadcrumbs and reads
        /// the tab flags, then writes the summary table, the tab headers and the tab panes. The
        /// header loop and the pane loop each test the same flags in the same order, so the header
        /// marked active and the pane marked active always refer to the same tab.
        /// </summary>
        public override void Execute() {
            
            #line 2 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
 
   
    // Title and BredCrums are assigned on the model before any markup is written, during this same
    // render.
    Model.Title = Html.T("edit-skypeuser", "UserDashboard");
    // Four breadcrumb entries in order. The first and last are plain Html.T strings, and the
    // middle two are anchor markup built by string concatenation. The third link carries
    // OrganizationId as a route value, so it leads back to the user list of this user's
    // organization.
    Model.BredCrums = new List<string>() { Html.T("edit-skypeuser", "Quick-Link1"), "<a href=\"" + Url.Action("index", "SkypeOrganizations") + "\" class=\"right-pan font\">" + Html.T("edit-skypeuser", "Quick-Link2") + "</a>", "<a href=\"" + Url.Action("index", "SkypeUsers", new { Model.OrganizationId }) + "\" class=\"right-pan font\">" + Html.T("edit-skypeuser", "Quick-Link3") + "</a>", Html.T("edit-skypeuser", "Quick-Link4") };
    ViewBag.HideIbox = true;
    // Used for the LineURI column. When LineURI is null or empty, for example when no number has
    // been assigned, the column shows the Html.T "NotAssigned" text instead of a blank cell.
    var sipAddress = string.IsNullOrEmpty(Model.LineURI) ? Html.T("edit-skypeuser", "NotAssigned") : Model.LineURI;
    // These casts unbox dynamic ViewBag values. If the controller leaves a flag unset, the null
    // value cannot convert to bool and rendering fails here, before any markup is written.
    var showGeneralPropertiesTab = (bool)ViewBag.ShowGeneralPropertiesTab;
    var showTelophonySettingsTab = (bool)ViewBag.ShowTelophonySettingsTab;
    var showPolicySettingsTab = (bool)ViewBag.ShowPolicySettingsTab;
    var showForwardingSettingsTab = (bool)ViewBag.ShowForwardingSettingsTab;
    var showPinPolicySettingsTab = (bool)ViewBag.ShowPinPolicySettingsTab;
    // activeTab holds "active" until the first shown tab header is written, then becomes empty.
    // activeTabContent does the same for panes, dropping from "tab-pane active" to "tab-pane".
    // loadTab allows one settings pane after the general pane to render its content on the server.
    // For example, with only the telephony, policy and pin flags true, telephony gets the active
    // header and pane and inline content, while policy and pin get plain "tab-pane" panes with
    // only a data-url.
    var activeTab = "active";
    var activeTabContent = "tab-pane active";
    var loadTab = true;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins Dashboard-table-padding\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <small");

WriteLiteral(" style=\"margin-top: 0px; margin-bottom: 60px;\"");

WriteLiteral(">\r\n                <a");

WriteLiteral(" data-placement=\"left\"");

WriteLiteral(" style=\"color: #337ab7;\"");

WriteLiteral(" class=\"pull-right text-info popover1\"");

WriteLiteral(" id=\"changepasswordpopover\"");

// Builds onclick="OpenSkypeUserPassPopover(this,'<SkypeUserId>');". The literal parts are flagged
// true and written as is, while SkypeUserId is flagged false, so it is HTML-encoded into the
// attribute.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1733), Tuple.Create("\"", 1795)
, Tuple.Create(Tuple.Create("", 1743), Tuple.Create("OpenSkypeUserPassPopover(this,\'", 1743), true)
, Tuple.Create(Tuple.Create("", 1774), Tuple.Create<System.Object, System.Int32>(Model.SkypeUserId
, 1774), false)
, Tuple.Create(Tuple.Create("", 1792), Tuple.Create("\');", 1792), true));

WriteLiteral(" data-toggle=\"popover\"");

WriteLiteral(" data-container=\"body\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(">");

            
            #line 36 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                                                                                                                                                                                                      Write(Html.T("edit-skypeuser", "ChangePassword"));

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n\r\n                </small>\r\n                <h2");

WriteLiteral(" class=\"font-bold no-margins\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 42 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
               // Write HTML-encodes string values, so markup characters in the display name appear
               // as text.
               Write(Model.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                </h2>\r\n                <span");

WriteLiteral(" id=\"\"");

WriteLiteral("> ");

            
            #line 44 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                         // The header reads Model.SIPAddress directly, while the table's LineURI
                         // column uses the sipAddress local built from Model.LineURI, so the two
                         // can show different values.
                         Write(Model.SIPAddress);

            
            #line default
            #line hidden
WriteLiteral(" </span>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"ibox-content table-responsive\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-bordered Dashboard-table\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th>");

            
            #line 50 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                            Write(Html.T("edit-skypeuser", "Username"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 51 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                            Write(Html.T("edit-skypeuser", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 52 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                            Write(Html.T("edit-skypeuser", "EnterpriseVoice"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 53 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                            Write(Html.T("edit-skypeuser", "Organization"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n                            <th>");

            
            #line 54 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                            Write(Html.T("edit-skypeuser", "LineURI"));

            
            #line default
            #line hidden
WriteLiteral("</th>\r\n\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n                        <tr>\r\n                            <td>");

            
            #line 60 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                           Write(Model.SkypeUserName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 61 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                           // Html.Raw skips encoding, so any markup in Status and in
                           // EnterpriseUserStatus below is emitted into the cell as HTML.
                           Write(Html.Raw(Model.Status));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 62 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                           Write(Html.Raw(Model.EnterpriseUserStatus));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 63 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                           Write(Model.OrganizationName);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                            <td>");

            
            #line 64 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                           // Either the user's LineURI or the "NotAssigned" text, as chosen at the
                           // top of Execute.
                           Write(sipAddress);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                        </tr>\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n<div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ibox-title\"");

WriteLiteral(">\r\n                <h2>");

            
            #line 83 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
               Write(Html.T("edit-skypeuser", "UserDetails"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                <div");

WriteLiteral(" class=\"ibox-tools\"");

WriteLiteral(">\r\n                    <a>\r\n                        <i");

// The tooltip text comes from the "mailbox-dashboard" key group rather than "edit-skypeuser". It
// is a non-literal value, so it is HTML-encoded.
WriteAttribute("title", Tuple.Create(" title=\"", 3592), Tuple.Create("\"", 3641)
, Tuple.Create(Tuple.Create("", 3600), Tuple.Create<System.Object, System.Int32>(Html.T("mailbox-dashboard", "reload-tab")
, 3600), false)
);

WriteLiteral(" class=\"fa fa-refresh\"");

// reloadTab, defined in the script at the end, finds the pane marked active inside
// #skype-user-dashboard #Contents and passes its inner element to Layout.RefreshWidget.
WriteLiteral(" onclick=\"reloadTab()\"");

WriteLiteral("></i>\r\n                    </a>        \r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(" id=\"skype-user-dashboard\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row \"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"tabs-container left-vertical-tab-dashboard tabs-async\"");

WriteLiteral(">\r\n\r\n                                <div");

WriteLiteral(" class=\"tabs-left\"");

WriteLiteral(">\r\n                                    <ul");

WriteLiteral(" class=\"nav nav-tabs\"");

WriteLiteral(">\r\n");

            
            #line 106 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                        
                                        // Each header is written only when its flag is true. Its
                                        // class takes the current activeTab value, so only the
                                        // earliest shown header gets "active".
                                        if (showGeneralPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4339), Tuple.Create("\"", 4359)
, Tuple.Create(Tuple.Create("", 4347), Tuple.Create<System.Object, System.Int32>(activeTab
, 4347), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#GeneralInformation\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 108 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                                                                                                                                                                         Write(Html.T("edit-skypeuser", "GeneralProfile"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 109 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            // Clearing activeTab here means every later header is
                                            // written with an empty class.
                                            activeTab = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 111 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                
                                        // Reached whether or not the general tab was shown. If it
                                        // was hidden, activeTab is still "active" and this header
                                        // becomes the active one.
                                        if (showTelophonySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 4753), Tuple.Create("\"", 4773)
, Tuple.Create(Tuple.Create("", 4761), Tuple.Create<System.Object, System.Int32>(activeTab
, 4761), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#TelephonySettings\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 113 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                                                                                                                                                                    Write(Html.T("edit-skypeuser", "TelephonySettings"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 114 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTab = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 116 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                         
                                        // The policy header links to the #AdvancedSettings pane,
                                        // and the pane loop gives that id to the
                                        // EditUserAdvancedSettings pane, so the href and the pane
                                        // id stay matched.
                                        if (showPolicySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 5166), Tuple.Create("\"", 5186)
, Tuple.Create(Tuple.Create("", 5174), Tuple.Create<System.Object, System.Int32>(activeTab
, 5174), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#AdvancedSettings\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 118 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                                                                                                                                                               Write(Html.T("edit-skypeuser", "UserPolicies"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 119 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTab = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 121 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                              
                                        // The forwarding header targets #CallForwardingSettings,
                                        // matching the pane id written in the pane loop.
                                        if (showForwardingSettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 5577), Tuple.Create("\"", 5597)
, Tuple.Create(Tuple.Create("", 5585), Tuple.Create<System.Object, System.Int32>(activeTab
, 5585), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#CallForwardingSettings\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 123 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                                                                                                                                                                               Write(Html.T("edit-skypeuser", "CallForwardingSettings"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 124 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTab = "";
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 126 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                  
                                        // Last header. If all five flags are false, the list is
                                        // empty and no header is active.
                                        if (showPinPolicySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <li");

WriteAttribute("class", Tuple.Create(" class=\"", 6003), Tuple.Create("\"", 6023)
, Tuple.Create(Tuple.Create("", 6011), Tuple.Create<System.Object, System.Int32>(activeTab
, 6011), false)
);

WriteLiteral("><a");

WriteLiteral(" data-toggle=\"tab\"");

WriteLiteral(" href=\"#PinPolicySettings\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">");

            
            #line 128 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                                                                                                                                                                     Write(Html.T("edit-skypeuser", "PinPolicySettings"));

            
            #line default
            #line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 129 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            // After this, activeTab has no later readers. It is
                                            // reset here only to keep the pattern of the other
                                            // headers.
                                            activeTab = "";
                                        }

            
            #line default
            #line hidden
// The pane container's id "Contents" is part of the selector reloadTab uses, so renaming it breaks
// the refresh icon.
WriteLiteral("                                    </ul>\r\n                                    <div");

WriteLiteral(" id=\"Contents\"");

WriteLiteral(" class=\"tab-content\"");

WriteLiteral(">\r\n");

            
            #line 132 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                        
                                        // The general pane renders its child action
                                        // unconditionally and does not change loadTab. So when
                                        // this pane is shown, the next shown settings pane also
                                        // renders inline, because loadTab is still true at that
                                        // point.
                                        if (showGeneralPropertiesTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"GeneralInformation\"");

WriteAttribute("class", Tuple.Create(" class=\"", 6564), Tuple.Create("\"", 6587)
, Tuple.Create(Tuple.Create("", 6572), Tuple.Create<System.Object, System.Int32>(activeTabContent
, 6572), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

// Every pane's widget div stores its action URL in data-url. Panes skipped by loadTab hold only
// this URL and no content when the page is served.
Write(Url.Action("SkypeUserGeneralProfile", "SkypeUsers", new { skypeUserId = Model.SkypeUserId }));

WriteLiteral("\"");

WriteLiteral(">\r\n                                                    <div");

WriteLiteral(" class=\"ibox float-e-margins\"");

WriteLiteral(">\r\n                                                        <div");

WriteLiteral(" class=\"ibox-content bt-none\"");

WriteLiteral(">\r\n");

            
            #line 137 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                           // RenderAction runs the child action and writes its
                                                           // output into the response at this exact point,
                                                           // inside the ibox-content div.
                                                           Html.RenderAction("SkypeUserGeneralProfile", "SkypeUsers", new { skypeUserId = Model.SkypeUserId });

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                        </div>\r\n                                                    </div>\r\n\r\n                                                </div>\r\n                                            </div>\r\n");

            
            #line 143 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                             // Only activeTabContent is reset here, so later panes
                                             // are no longer active. loadTab stays true, as traced
                                             // above.
                                             activeTabContent = "tab-pane";
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 145 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                        
                                        // With general=true, telephony=false and policy=true, the
                                        // policy pane is written as "tab-pane" but still loads
                                        // inline. loadTab is only cleared after the first settings
                                        // pane that is actually shown.
                                        if (showTelophonySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"TelephonySettings\"");

WriteAttribute("class", Tuple.Create(" class=\"", 7801), Tuple.Create("\"", 7824)
, Tuple.Create(Tuple.Create("", 7809), Tuple.Create<System.Object, System.Int32>(activeTabContent
, 7809), false)
);

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("EditUserTelephonySettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId }));

WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 149 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                 // True only for the first shown pane among
                                                 // telephony, policy, forwarding and pin, counting
                                                 // after the general pane.
                                                 if (loadTab)
                                                {
                                                    Html.RenderAction("EditUserTelephonySettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId });
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 153 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTabContent = "tab-pane";
                                            // From here on, every later settings pane is written
                                            // with its data-url only and no inline content.
                                            loadTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 155 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                
                                        // Same pattern as the telephony pane. The pane is written
                                        // only when its header was written, so the header href
                                        // always has a target.
                                        if (showPolicySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"AdvancedSettings\"");

// This pane's class reads activeTabContent, so it starts out active on the server side when it is
// the first pane written.
WriteLiteral(" class=\"" + activeTabContent + "\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("EditUserAdvancedSettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId }));

WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 159 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                 if (loadTab)
                                                {
                                                    // The child action gets the same skypeUserId route
                                                    // value that appears in this pane's data-url.
                                                    Html.RenderAction("EditUserAdvancedSettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId });
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 163 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTabContent = "tab-pane";
                                            loadTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 165 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                         
                                        // When the policy or telephony pane already loaded inline,
                                        // this pane arrives with only its data-url.
                                        if (showForwardingSettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"CallForwardingSettings\"");

// The class is concatenated straight into the literal without encoding. activeTabContent only ever
// holds one of two fixed strings.
WriteLiteral(" class=\"" + activeTabContent + "\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("CallForwardingSettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId }));

WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 169 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                 if (loadTab)
                                                {
                                                    Html.RenderAction("CallForwardingSettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId });
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 173 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTabContent = "tab-pane";
                                            loadTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("                                        ");

            
            #line 175 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                              
                                        // Uses the GetSkypeUserPinPolicySettings action for both
                                        // the data-url and the inline render.
                                        if (showPinPolicySettingsTab)
                                        {

            
            #line default
            #line hidden
WriteLiteral("                                            <div");

WriteLiteral(" id=\"PinPolicySettings\"");

WriteLiteral(" class=\"" + activeTabContent + "\"");

WriteLiteral(">\r\n                                                <div");

WriteLiteral(" class=\"panel-body dashboard-widget\"");

WriteLiteral(" data-url=\"");

Write(Url.Action("GetSkypeUserPinPolicySettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId }));

WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 179 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                 if (loadTab)
                                                {
                                                    Html.RenderAction("GetSkypeUserPinPolicySettings", "SkypeUsers", new { skypeUserId = Model.SkypeUserId });
                                                }

            
            #line default
            #line hidden
WriteLiteral("                                                </div>\r\n                                            </div>\r\n");

            
            #line 183 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                            activeTabContent = "tab-pane";
                                            // Resetting both variables here has no later readers,
                                            // since this is the last pane.
                                            loadTab = false;
                                        }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n<style");

WriteLiteral(" type=\"text/css\"");

// The document click handler hides #changepasswordpopover in two cases. The first is a click where
// all three hold: the target has no original-title data, it is not inside an open popover, and it
// is not inside a swal2 modal. The second is any click on a .close element. Because && binds
// tighter than ||, the .close test bypasses the three other checks.
WriteLiteral(">\r\n    .popover {\r\n        -moz-min-width: 350px;\r\n        -ms-min-width: 350px;\r\n        -o-min-width: 350px;\r\n        -webkit-min-width: 350px;\r\n        min-width: 350px;\r\n    }\r\n</style>\r\n<script>\r\n   \r\n\r\n\r\n    $(document).click(function (e) {\r\n        if (typeof $(e.target).data(\'original-title\') == \'undefined\' && !$(e.target).parents().is(\'.popover.in\')\r\n            && $(e.target).closest(\'div.swal2-modal\').length == 0 || $(e.target).is(\'.close\')) {\r\n            $(\'#changepasswordpopover\').popover(\'hide\');\r\n        }\r\n    });\r\n\r\n \r\n   \r\n    function reloadTab() {\r\n        var tabValue = $(\'#skype-user-dashboard #Contents div.active > div.panel-body.dashboard-widget > div\');\r\n        Layout.RefreshWidget(tabValue, true);\r\n    }\r\n\r\n    function ShowSkypeUserPassPopOver(sender, skypeUserId) {\r\n        Common.ChangePopoverPassword(sender, \'");

            
            #line 249 "..\..\Views\SkypeUsers\UserDashboard.cshtml"
                                                                                   // The button's label text is written into a
                                                                                   // single-quoted JavaScript string literal inside the
                                                                                   // script block.
                                                                                   Write(Html.T("edit-skypeuser", "ChangePassword"));

            
            #line default
            #line hidden
// OpenSkypeUserPassPopover wraps the call in Layout.Loading(true) and Layout.Loading(false). It
// then hands Common.ChangePopoverPassword the sender and a relative URL carrying skypeUserId as a
// query value. The id comes from the onclick attribute written in the page header.
WriteLiteral("\', \'SkypeUsers/ChangeSkypeUserPasswordPartialView?skypeUserId=\' + skypeUserId + \'\');\r\n    }\r\n\r\n\r\n    function OpenSkypeUserPassPopover(sender, skypeUserId) {\r\n            Layout.Loading(true);\r\n        ShowSkypeUserPassPopOver(sender, skypeUserId);\r\n            Layout.Loading(false);\r\n    };\r\n\r\n\r\n\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
