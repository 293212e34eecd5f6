/*
 * Renders the settings form for an Office 365 server role, with one section per server type:
 * partner-service settings, cloud network settings, or a panel saying no settings are needed. On
 * the server side, the page picks the starting authentication radio from the stored credentials,
 * writes default endpoints into the model, and puts the saved cloud choices and ids into hidden
 * fields. An inline script then shows the section for the selected type, toggles the
 * partner-consent and legacy fields, and may reconnect to the cloud service on load. The
 * subscription, resource group, network, subnet and region lists are filled by a cascade of posts
 * to GetAzureSettings. The consent button asks the server for a consent address and waits for a
 * token to come back through SetCSPMLAToken, and every save button posts the same single form.
 */
#pragma warning disable 1591

namespace ASP
{
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.ServerRoles;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    /// <summary>
    /// Binds this page class to its view path and types Model as Office365ServerRole. Execute
    /// dereferences Model, and later Model.MicrosoftAzureSettings, without any null check. The
    /// controller must therefore pass a role whose cloud settings object is set, or rendering
    /// throws a NullReferenceException.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ServerRoles/Office365RoleSettings.cshtml")]
    public class _Page_Views_ServerRoles_Office365RoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.Office365ServerRole>
    {
        public _Page_Views_ServerRoles_Office365RoleSettings_cshtml()
        {
        }
        /// <summary>
        /// Casts the current HttpContext's application object to global_asax every time it is read.
        /// The cast throws InvalidCastException if the running application instance is of another
        /// type.
        /// </summary>
        protected global_asax ApplicationInstance => (global_asax)Context.ApplicationInstance;
        /// <summary>
        /// Writes the page into the response in one pass, and markup is emitted strictly in the
        /// order of the calls below, so moving a call moves its HTML. The server side only chooses
        /// the radio, writes defaults and writes hidden values. Everything that reacts to the user
        /// happens in the trailing script, which finds elements by the ids and classes written
        /// here, so renaming one in the markup must be matched in the script.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

    
    #line 3 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
  
    // The Loading calls bracket every post, so the page overlay is shown and cleared around the
    // save.
    var ajaxOptions = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

    // Partner consent is chosen when a CSP tenant id is stored, or when neither a legacy user name
    // nor a password is stored. A new role with nothing filled in therefore opens in partner
    // consent mode. Legacy mode is chosen only when the tenant id is empty and at least one legacy
    // credential is present.
    bool isPartnerConsentMode = !string.IsNullOrEmpty(Model.CSPTenantId) ||
                             ((string.IsNullOrEmpty(Model.CSPUserName) && string.IsNullOrEmpty(Model.CSPUserPassword)));

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n");

    
    #line 12 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
 // All three save buttons submit this same form to SaveOffice365Settings. Which fields matter
 // depends on the section that is visible.
 using (Ajax.BeginForm("SaveOffice365Settings", "ServerRoles", ajaxOptions, new { @class = "form-horizontal", @id = "Office365Server", name = "Office365Server" }))
{

    
    #line default
    #line hidden
    
    #line 14 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// The lower-cased value of the selected option is appended to "div_dependentOn" to find the
// section to show. For example, "azure" shows div_dependentOnazure. Option values must therefore
// match those class suffixes. "office365noncsp" hides every section and shows the no-settings
// panel instead.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "MailServerType"), Html.DropDownListFor(x => x.SelectedOffice365ServerType, Model.Office365ServerTypes, new { @class  = "form-control SelectBox SpinnerBg ADbuttonStateChanger", @onchange = "ShowHidePortions();" })));

    
    #line default
    #line hidden
    
    #line 14 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                                                                                                                                                                                                                 

    
    #line default
    #line hidden
WriteLiteral("    <br/>\r\n");

// The no-settings panel starts with the hidden class and is the only type section switched by that
// class rather than by jQuery show and hide. ShowHidePortions removes the class for the
// office365noncsp type and adds it back for any other type, so the panel is visible exactly when
// every div_dependentOn section is hidden.
WriteLiteral("    <div");

WriteLiteral(" class=\"hidden\"");

WriteLiteral(" id=\"noSettingsRequired\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <label>");

    
    #line 18 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                  Write(Localizer.T(Html, "office365-server", "NoServerSettings"));

    
    #line default
    #line hidden
WriteLiteral("</label>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// This Save is a submit, so it posts the whole form to SaveOffice365Settings through the Ajax
// form. That includes the fields of the hidden sections and the hidden ids. Unlike the other two
// save buttons, nothing in the script ever disables or classes it.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnSave\"");

WriteLiteral(" id=\"btnSave\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("> <i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp; &nbsp;");

    
    #line 21 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                        Write(Localizer.T(Html, "add-message", "Save"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// A plain button rather than a submit. It only calls Layout.CloseModelDialog, so cancelling posts
// nothing and the entered values are simply dropped. The same pattern repeats under the other two
// sections.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

    
    #line 22 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                                                                 Write(Localizer.T(Html, "add-message", "Cancel"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

// The authentication choice sits outside both type sections, so ShowHidePortions handles it on its
// own. It is shown only when the lower-cased type value equals office365, and it is hidden for
// azure, office365noncsp and any other value.
WriteLiteral(" id=\"authenticationSettings\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

    
    #line 27 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                     Write(Localizer.T(Html, "office365-server", "AuthenticationType"));

    
    #line default
    #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" id=\"apponly\"");

// Both radios share the name AuthType, so the browser keeps at most one checked, and the checked
// one's value (apponly or appuser) is posted with the form. ToggleAuthenticationType only asks
// whether #appuser is checked. Any other state, including neither radio checked, falls into its
// partner-consent branch.
WriteLiteral(" name=\"AuthType\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"apponly\"");

WriteLiteral(" onclick=\"ToggleAuthenticationType()\"");

WriteLiteral(" ");

    
    #line 30 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                       // Exactly one of the two radios is written as
                                                       // checked, because both follow isPartnerConsentMode.
                                                       // ToggleAuthenticationType relies on this when the
                                                       // script runs.
                                                       Write(isPartnerConsentMode ? Html.Raw("checked=checked") : Html.Raw(""));

    
    #line default
    #line hidden
WriteLiteral(" />\r\n");

WriteLiteral("                        ");

    
    #line 31 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   Write(Localizer.T(Html, "office365-server", "PartnerConsent"));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    </label>\r\n                    &nbsp;&nbsp;\r\n                    <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <input");

WriteLiteral(" id=\"appuser\"");

WriteLiteral(" name=\"AuthType\"");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" value=\"appuser\"");

WriteLiteral(" onclick=\"ToggleAuthenticationType()\"");

WriteLiteral(" ");

    
    #line 35 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                       // This radio mirrors the one above, so legacy mode
                                                                       // is checked whenever partner consent is not.
                                                                       Write(isPartnerConsentMode ? Html.Raw("") : Html.Raw("checked=checked"));

    
    #line default
    #line hidden
WriteLiteral(" />\r\n");

WriteLiteral("                        ");

    
    #line 36 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   Write(Localizer.T(Html, "office365-server", "LegacyMode"));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    </label>\r\n                </span>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

    
    #line 41 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// serverId and roleId come from ViewData and are posted back with the form so that the save can
// identify the role.
Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));

    
    #line default
    #line hidden
    
    #line 42 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

    
    #line default
    #line hidden
    
    #line 43 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// Both connection flags always start as "false" on each render.
Write(Html.Hidden("serverConnection", "false"));

    
    #line default
    #line hidden
    
    #line 44 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
Write(Html.Hidden("adConnection", "false"));

    
    #line default
    #line hidden
    
    #line 45 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// The five hidden selected* fields carry the saved cloud choices. On load, AzureLoadTimeSettings
// reconnects automatically only when the cloud section is visible and all five are non-empty. If
// any one is blank, the user must press Validate Credentials by hand.
Write(Html.Hidden("selectedSubscription", Model.MicrosoftAzureSettings.AzureSubscriptionId));

    
    #line default
    #line hidden
    
    #line 46 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// The script never updates the five selected* fields when the user picks a different option. On a
// ValidateCredentials call, AzureConnect sends the subscription, group and network from these
// fields, not from the dropdowns. For example, with s1 saved and the dropdown switched to s2,
// pressing Validate Credentials still sends s1. Only the dropdown change handlers read the live
// selects.
Write(Html.Hidden("selectedGroup", Model.MicrosoftAzureSettings.AzureNetworkResourceGroup));

    
    #line default
    #line hidden
    
    #line 47 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
Write(Html.Hidden("selectedNetwork", Model.MicrosoftAzureSettings.AzureVirtualNetworkName));

    
    #line default
    #line hidden
    
    #line 48 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
Write(Html.Hidden("selectedSubnet", Model.MicrosoftAzureSettings.AzureSubnetName));

    
    #line default
    #line hidden
    
    #line 49 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// After a successful ValidateCredentials reply, the script looks up each dropdown's hidden field
// by the name after "selected" (Subscription, Group, Network, Subnet, Location). It selects the
// option whose value matches that field. If the field is blank or no option matches, the list
// keeps whatever the browser selected after the refill.
Write(Html.Hidden("selectedLocation", Model.MicrosoftAzureSettings.AzureLocation));

    
    #line default
    #line hidden
    
    #line 51 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
// The refresh token round-trips through this hidden field. It is filled on the client by
// SetCSPMLAToken after consent.
Write(Html.HiddenFor(a => a.RefreshToken));

    
    #line default
    #line hidden
    
    #line 53 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
      
        // The defaults are written into the model before the mandatory text boxes render, so the
        // fields show these values when nothing is stored. This only affects what is rendered in
        // this request.
        Model.Authority = string.IsNullOrEmpty(Model.Authority) ? "https://login.windows.net" : Model.Authority;
        Model.PartnerServiceApiRoot = string.IsNullOrEmpty(Model.PartnerServiceApiRoot) ? "https://api.partnercenter.microsoft.com" : Model.PartnerServiceApiRoot;
    
    #line default
    #line hidden
WriteLiteral("        <div");

// The class suffix office365 ties this section to the type value office365. ShowHidePortions hides
// every div whose class merely contains div_dependentOn, so a new section joins the switching only
// if its class is that prefix followed by a lower-cased option value.
WriteLiteral(" class=\"div_dependentOnoffice365\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"ParentDivExchange\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"exchange2013 exchange2016 exchange2019\"");

WriteLiteral(">\r\n                    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

    
    #line 59 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                       Write(Localizer.T(Html, "office365-server", "PartnerServiceSettings"));

    
    #line default
    #line hidden
WriteLiteral(" </h3>\r\n");

WriteLiteral("                    ");

    
    #line 60 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               // ConnectO365Server reads this box's current text at click time and sends it as
               // authority in the consent check. An edit here therefore takes effect on the next
               // consent request without saving first.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "Authority"), Html.TextBoxFor(model => model.Authority, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.Authority), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

    
    #line 61 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               // The API root is sent as Audience by ConnectO365Server, also read from the box
               // when the consent button is pressed, not from the stored model value.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "APIURL"), Html.TextBoxFor(model => model.PartnerServiceApiRoot, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.PartnerServiceApiRoot), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

    
    #line 62 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               // This box is a fixed read-only value and is not bound to the model property. Only
               // its validation message refers to DomainSuffix.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "DomainSuffix"), Html.TextBox("DomainSuffix", "onmicrosoft.com", new { @class = "form-control", @readonly = "readonly" }), Html.ValidationMessageFor(model => model.DomainSuffix), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n                    <div");

WriteLiteral(" class=\"appusercontent\"");

WriteLiteral(">\r\n                        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

    
    #line 65 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                       Write(Localizer.T(Html, "office365-server", "UserAuthenticationSettings"));

    
    #line default
    #line hidden
WriteLiteral(" </h3>\r\n");

WriteLiteral("                        ");

    
    #line 66 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // The legacy user name and password live in appusercontent, which is shown only
                   // in legacy mode. They also drive isPartnerConsentMode. For example, a role
                   // with user name "admin", no password and no tenant id opens in legacy mode,
                   // while adding any tenant id flips it to partner consent whatever these two
                   // hold.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "AdministratorLogin"), Html.TextBoxFor(model => model.CSPUserName, new { @class = "form-control mandatory buttonStateChanger" }), Html.ValidationMessageFor(model => model.CSPUserName)));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 67 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // A stored password alone, with no user name and no tenant id, is also enough
                   // to open the page in legacy mode, because the mode test checks the two
                   // credentials separately.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "AdministratorPassword"), Html.EditorFor(model => model.CSPUserPassword, new { htmlAttributes = "buttonStateChanger" }), Html.ValidationMessageFor(model => model.CSPUserPassword), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 68 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "UserApplicationId"), Html.TextBoxFor(model => model.UserApplicationId, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.UserApplicationId), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    </div>\r\n\r\n                    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

    
    #line 71 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                       Write(Localizer.T(Html, "office365-server", "ApplicationAuthenticationSettings"));

    
    #line default
    #line hidden
WriteLiteral(" </h3>\r\n");

WriteLiteral("                    ");

    
    #line 72 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               // The secret, primary domain and application id sit outside both auth blocks, so
               // they show in both modes. Before asking for consent, ConnectO365Server checks the
               // secret and application id one at a time with validator.element and sends their
               // current text. It returns false without any request if either fails.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "SecretKey"), Html.TextBoxFor(model => model.ApplicationSecret, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ApplicationSecret), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

    
    #line 73 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               // The primary domain is not read by any function in the script. It only travels
               // with the form post.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "PrimaryDomain"), Html.TextBoxFor(model => model.ApplicationDomain, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ApplicationDomain), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

    
    #line 74 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "ApplicationId"), Html.TextBoxFor(model => model.ApplicationId, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ApplicationId), true));

    
    #line default
    #line hidden
// The apponlycontent and appusercontent blocks are switched by ToggleAuthenticationType. Hidden
// fields still exist in the form.
WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"apponlycontent\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

    
    #line 76 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // ToggleAuthenticationType hides this input itself as well as its block.
                   // Switching back to partner consent shows it again but does not restore text
                   // that legacy mode emptied, so the user must retype it. ConnectO365Server
                   // validates this field together with the secret and application id.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "CSPTenantId"), Html.TextBoxFor(model => model.CSPTenantId, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.CSPTenantId), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    </div>\r\n\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

    
    #line 79 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                         Write(Localizer.T(Html, "office365-server", "Region"));

    
    #line default
    #line hidden
WriteLiteral("</label>\r\n                        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"table-responsive\"");

WriteLiteral(" ");

WriteLiteral(">\r\n                                <div>\r\n");

WriteLiteral("                                    ");

    
    #line 83 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                               // The region list is loaded asynchronously from
                               // Setting/GetAllCountries. ViewBag.SelectedCountry must be set,
                               // because ToString is called on it.
                               Write(Html.Partial("AsyncCombobox",
                             new AsyncComboboxModel
                             {
                                 Id = "Region",
                                 Name = "Region",
                                 Url = @Url.Action("GetAllCountries", "Setting"),
                                 SelValue = @ViewBag.SelectedCountry.ToString(),
                                 OnComplete = "Layout.BindSelect2('#Region');"
                             }));

    
    #line default
    #line hidden
WriteLiteral("\r\n                                </div>\r\n                                ");

WriteLiteral("\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n\r\n                    <div");

// A second element carries apponlycontent, so ToggleAuthenticationType switches it together with
// the tenant id block. The consent date and the consent button therefore appear only in partner
// consent mode.
WriteLiteral(" class=\"form-group apponlycontent\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-sm-offset-4 col-sm-5 text-right\"");

WriteLiteral(" style=\"margin-top: 17px\"");

WriteLiteral(">\r\n                            <span>");

    
    #line 96 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                             Write(Localizer.T(Html, "office365-server", "LastUpdated"));

    
    #line default
    #line hidden
WriteLiteral(": ");

    
    #line 96 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                             // Write HTML-encodes this string, so any markup in
                                                                             // it is shown literally. It is the value the model
                                                                             // held for this render, and nothing in the script
                                                                             // refreshes it after a new consent completes.
                                                                             Write(Model.ConsentLastUpdatedString);

    
    #line default
    #line hidden
WriteLiteral("</span>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"connect\"");

// A type=button, so pressing it never submits the form. SetCSPMLAToken adds the disabled class to
// it once a token arrives, and nothing in the script removes that class again while the page is
// open.
WriteLiteral(" id=\"connect\"");

// The consent button opens the partner consent flow. Saving becomes possible only after a token
// comes back.
WriteLiteral(" onclick=\"ConnectO365Server();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

    
    #line 98 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                                                            Write(Localizer.T(Html, "office365-server", "Consent"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

    
    #line 101 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                 Write(Localizer.T(Html, "office365-server", "AzureSettingsRegion"));

    
    #line default
    #line hidden
WriteLiteral(" </h3>\r\n");

WriteLiteral("                ");

    
    #line 102 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
           // The tenant id and the subscription id below are outside the auth blocks, carry no
           // mandatory class and post under the model's top-level names AzureTenantId and
           // AzureSubscriptionId. They are separate from the cloud section's dropdown for
           // MicrosoftAzureSettings.AzureSubscriptionId, which posts under its own prefixed name,
           // so both values are submitted with every save.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "TenantId"), Html.TextBoxFor(model => model.AzureTenantId, new { @class = "form-control" })));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

    
    #line 103 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "SubscriptionId"), Html.EditorFor(model => model.AzureSubscriptionId, new { htmlAttributes = "" }), null, true));

    
    #line default
    #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"SaveSettings\"");

// ToggleAuthenticationType adds the disabled class to this submit in partner consent mode. The
// class is removed either by switching to legacy mode or by SetCSPMLAToken. It is a class, not the
// disabled attribute used on btnAzure_Save, so the two are cleared by different calls.
WriteLiteral(" id=\"SaveSettings\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("> <i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp; &nbsp;");

    
    #line 106 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                        Write(Localizer.T(Html, "add-message", "Save"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

    
    #line 107 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                                                                 Write(Localizer.T(Html, "add-message", "Cancel"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

// Shown when the lower-cased type is azure. Its admin name and password are separate from the
// partner fields. AzureConnect posts them as UserName and Password with every cascade call, not
// only with the validation call, reading them by the ids MicrosoftAzureSettings_AzureAdminName and
// MicrosoftAzureSettings_AzureAdminPassword.
WriteLiteral(" class=\"div_dependentOnazure\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"ParentDivVirtualization\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral(">\r\n                    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

    
    #line 114 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   Write(Localizer.T(Html, "iaas-server", "AddVirtualizationServerInstance"));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    </h3>\r\n                </div>\r\n                <div>\r\n");

WriteLiteral("                    ");

    
    #line 118 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               // AzureConnect runs validator.form() over the whole form and returns false without
               // posting if any field fails. An empty admin name, or an invalid field elsewhere in
               // the form, therefore stops both credential validation and every dropdown reload.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "AzureAdminName"), Html.TextBoxFor(model => model.MicrosoftAzureSettings.AzureAdminName, new { @class = "form-control mandatory azure_buttonStateChanger" }), Html.ValidationMessageFor(model => model.MicrosoftAzureSettings.AzureAdminName)));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

    
    #line 119 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "AzureAdminPassword"), Html.EditorFor(model => model.MicrosoftAzureSettings.AzureAdminPassword, new { htmlAttributes = new { @class = "azure_buttonStateChanger" } }), Html.ValidationMessageFor(model => model.MicrosoftAzureSettings.AzureAdminPassword), true));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"btnAzureConnect\"");

WriteLiteral(" id=\"btnAzureConnect\"");

// This button sends the ValidateCredentials action, which is flag level 1 and reloads every cloud
// list. After a successful call it is disabled. Typing in any azure_buttonStateChanger field
// enables it again and disables the cloud save button.
WriteLiteral(" onclick=\"AzureConnect(\'ValidateCredentials\');\"");

WriteLiteral(" value=\"Save\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

    
    #line 121 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                                                                                                                          Write(Localizer.T(Html, "office365-server", "ValidateCredentials"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                        </div>\r\n                    </div>\r\n                    <div");

// This block stays hidden until credentials validate, or until the load-time reconnect shows it.
WriteLiteral(" id=\"dependendOnAzureConnectivity\"");

// AzureConnect hides this block again at the start of every ValidateCredentials call and shows it
// only on a successful reply. A failed revalidation therefore leaves the dropdowns hidden until a
// later call succeeds.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

    
    #line 124 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                           
                            // This one empty list seeds all five cloud dropdowns. They render with
                            // no options and are filled only by AzureConnect after the credentials
                            // validate.
                            IEnumerable<SelectListItem> subscriptionIds = new List<SelectListItem>();
                        

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 127 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // Each onchange passes an action name that AzureConnect maps to a flag level.
                   // Changing a parent list reloads only the lists below it. Subnet and region
                   // have no handler because nothing depends on them.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "SubscriptionId"), Html.DropDownListFor(x => x.MicrosoftAzureSettings.AzureSubscriptionId, subscriptionIds, new { @class = "form-control SelectBox SpinnerBg", @onchange = "AzureConnect('LoadSubscriptionsDetail');" })));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 128 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // DropDownListFor turns the dotted property path into the id
                   // MicrosoftAzureSettings_AzureNetworkResourceGroup by replacing dots with
                   // underscores. AzureConnect finds all five lists by such ids, so renaming a
                   // property or moving it out of MicrosoftAzureSettings leaves the script
                   // selecting nothing.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "NetworkResourceGroup"), Html.DropDownListFor(x => x.MicrosoftAzureSettings.AzureNetworkResourceGroup, subscriptionIds, new { @class = "form-control SelectBox SpinnerBg", @onchange = "AzureConnect('LoadNetworkResourceDetail');" })));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 129 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // Changing the network sends LoadVirtualNetworkDetail, which is flag 4, along
                   // with the current subscription and group selects and this network. Spinners go
                   // on subnet and region only, and those two are the only lists rebuilt, so
                   // subscription, group and network keep their options.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "VirtualNetworkName"), Html.DropDownListFor(x => x.MicrosoftAzureSettings.AzureVirtualNetworkName, subscriptionIds, new { @class = "form-control SelectBox SpinnerBg", @onchange = "AzureConnect('LoadVirtualNetworkDetail');" })));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 130 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // Subnet and region get the spinner class before every post and are rebuilt on
                   // every successful reply whatever the flag, because they sit at the bottom of
                   // the cascade.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "SubnetName"), Html.DropDownListFor(x => x.MicrosoftAzureSettings.AzureSubnetName, subscriptionIds, new { @class = "form-control SelectBox SpinnerBg" })));

    
    #line default
    #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

    
    #line 131 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                   // When a list comes back empty, AppendErrorOption appends one option with value
                   // "0" and the message as text and marks it selected. A save at that point posts
                   // 0 for this property.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "office365-server", "SelectRegion"), Html.DropDownListFor(x => x.MicrosoftAzureSettings.AzureLocation, subscriptionIds, new { @class = "form-control SelectBox SpinnerBg" })));

    
    #line default
    #line hidden
WriteLiteral("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnAzure_Save\"");

// The azure_buttonStateChanger input handler sets the disabled attribute on this button, and a
// successful ValidateCredentials reply removes it. It renders without the attribute, which appears
// only after the user types in a cloud credential field.
WriteLiteral(" id=\"btnAzure_Save\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("> <i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp; &nbsp;");

    
    #line 135 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                        Write(Localizer.T(Html, "add-message", "Save"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

    
    #line 136 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                                                                                                                                                 Write(Localizer.T(Html, "add-message", "Cancel"));

    
    #line default
    #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

    
    #line 139 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
}

    
    #line default
    #line hidden
// The order of the calls below matters. AzureLoadTimeSettings runs before ShowHidePortions, so its
// visibility check sees the sections as they were first rendered. ToggleAuthenticationType runs
// last and reads the radio state that the server wrote.
WriteLiteral("\r\n<script>\r\n\r\n    $.validator.unobtrusive.parse('form#Office365Server');\r\n    $(\"form#Office365" +
"Server #btnvalidate\").removeAttr('disabled');\r\n\r\n\r\n    $(\'form#Office365Server .azu" +
"re_buttonStateChanger\').on(\'input\', function (e) {\r\n        $(\"form#Office365Serve" +
"r #btnAzureConnect\").removeAttr(\'disabled\');\r\n        $(\"form#Office365Server #btn" +
"Azure_Save\").attr(\'disabled\', \'disabled\');\r\n    });\r\n\r\n    AzureLoadTimeSettings(" +
");\r\n    function AzureLoadTimeSettings() {\r\n        var $container = $(\"form#Offi" +
"ce365Server\");\r\n        if ($(\'.div_dependentOnazure\', $container).is(\":visible\")" +
") {\r\n            var selectedSubscription = $(\'#selectedSubscription\', $container" +
").val();\r\n            var selectedGroup = $(\'#selectedGroup\', $container).val();\r" +
"\n            var selectedNetwork = $(\'#selectedNetwork\', $container).val();\r\n  " +
"          var selectedSubnet = $(\'#selectedSubnet\', $container).val();\r\n          " +
"  var selectedLocation = $(\'#selectedLocation\', $container).val();\r\n            " +
"if (selectedSubscription && selectedGroup && selectedNetwork && selectedSubnet && " +
"selectedLocation) {\r\n                var $btnAzureElem = $(\'#btnAzureConnect\', $co" +
"ntainer);\r\n                $($btnAzureElem).attr(\'disabled\', \'disabled\');\r\n     " +
"           $(\"#dependendOnAzureConnectivity\", $container).show();\r\n              " +
"  AzureConnect(\'ValidateCredentials\');\r\n            }\r\n        }\r\n    }\r\n\r\n    S" +
"howHidePortions();\r\n\r\n    function ShowHidePortions() {\r\n        var selectedMai" +
"lServerValue = $(\'form#Office365Server #SelectedOffice365ServerType\').val();\r\n   " +
"     selectedMailServerValue = selectedMailServerValue.toLowerCase();\r\n        /" +
"/$(\'form#Office365Server #SelectedOffice365ServerType > option\').each(function() " +
"{\r\n        //    $(\'form#Office365Server .div_dependentOn\' + this.value).hide();" +
"\r\n        //});\r\n        if (selectedMailServerValue == \'office365noncsp\') {\r" +
"\n            $(\"form#Office365Server div[class*=\'div_dependentOn\']\").each(functi" +
"on () {\r\n                $(this).hide();\r\n            });\r\n\r\n            $(" +
"\'form#Office365Server #noSettingsRequired\').removeClass(\'hidden\');\r\n        }" +
"\r\n        else {\r\n            $(\"form#Office365Server div[class*=\'div_dependent" +
"On\']\").each(function () {\r\n                $(this).hide();\r\n            });\r\n" +
"\r\n            $(\'form#Office365Server .div_dependentOn\' + selectedMailServerValu" +
"e).show();\r\n            $(\'form#Office365Server #noSettingsRequired\').addClass(" +
"\'hidden\');\r\n\r\n        }\r\n        if (selectedMailServerValue == \"office365\")\r\n" +
"            $(\'form#Office365Server #authenticationSettings\').show();\r\n        " +
"else\r\n            $(\'form#Office365Server #authenticationSettings\').hide();\r\n\r\n " +
"   }\r\n\r\n    function AzureConnect(action) {\r\n        var $validator = $(\"form#Off" +
"ice365Server\").validate();\r\n        if (!$validator.form())\r\n            return f" +
"alse;\r\n\r\n        var $container = $(\"form#Office365Server\");\r\n        var $btnA" +
"zureElem = $(\'#btnAzureConnect\', $container);\r\n        var $subscriptionIdsElem " +
"= $(\'select#MicrosoftAzureSettings_AzureSubscriptionId\', $container);\r\n        var" +
" $networkResourceGroupsElem = $(\'select#MicrosoftAzureSettings_AzureNetworkResour" +
"ceGroup\', $container);\r\n        var $virtualNetworkNamesElem = $(\'select#Microso" +
"ftAzureSettings_AzureVirtualNetworkName\', $container);\r\n        var $subnetNames" +
"Elem = $(\'select#MicrosoftAzureSettings_AzureSubnetName\', $container);\r\n        v" +
"ar $regionsElem = $(\'select#MicrosoftAzureSettings_AzureLocation\', $container);\r" +
"\n\r\n        var flag = 1;\r\n        var subscriptionId = \"\";\r\n        var networkR" +
"esourceGroup = \"\";\r\n        var virtualNetworkName = \"\";\r\n\r\n        var select" +
"edSubscription = $(\'#selectedSubscription\', $container).val();\r\n        var selec" +
"tedGroup = $(\'#selectedGroup\', $container).val();\r\n        var selectedNetwork = " +
"$(\'#selectedNetwork\', $container).val();\r\n\r\n        if (selectedSubscription) {\r" +
"\n            subscriptionId = selectedSubscription;\r\n        }\r\n        if (select" +
"edGroup) {\r\n            networkResourceGroup = selectedGroup;\r\n        }\r\n      " +
"  if (selectedNetwork) {\r\n            virtualNetworkName = selectedNetwork;\r\n     " +
"   }\r\n\r\n        if (action) {\r\n            if (action == \"ValidateCredentials\")" +
" {\r\n                flag = 1;\r\n                $btnAzureElem.addClass(\'spinnerbg" +
"\'); $(\"form#Office365Server #dependendOnAzureConnectivity\").hide();\r\n            }" +
" else {\r\n\r\n                subscriptionId = $subscriptionIdsElem.val();\r\n           " +
"     networkResourceGroup = $networkResourceGroupsElem.val();\r\n                vi" +
"rtualNetworkName = $virtualNetworkNamesElem.val();\r\n\r\n                if (action ==" +
" \"LoadSubscriptionsDetail\") {\r\n                    flag = 2;\r\n                }\r\n" +
"                else if (action == \"LoadNetworkResourceDetail\") {\r\n               " +
"     flag = 3;\r\n                }\r\n                else if (action == \"LoadVirtual" +
"NetworkDetail\") {\r\n                    flag = 4;\r\n                }\r\n            }" +
"\r\n        }\r\n\r\n\r\n        if (flag == 1) {\r\n            $subscriptionIdsElem.ad" +
"dClass(\'spinnerbg\');\r\n        }\r\n        if (flag == 1 || flag == 2) {\r\n          " +
"  $networkResourceGroupsElem.addClass(\'spinnerbg\');\r\n        }\r\n        if (flag" +
" == 1 || flag == 2 || flag == 3) {\r\n            $virtualNetworkNamesElem.addClass(" +
"\'spinnerbg\');\r\n        }\r\n        $subnetNamesElem.addClass(\'spinnerbg\');\r\n     " +
"   $regionsElem.addClass(\'spinnerbg\');\r\n\r\n        var formData = {\r\n            " +
"\'UserName\': $(\'#MicrosoftAzureSettings_AzureAdminName\', $container).val(),\r\n      " +
"      \'Password\': $(\'#MicrosoftAzureSettings_AzureAdminPassword\', $container).val" +
"(),\r\n            \'Action\': action,\r\n            \'SubscriptionId\': subscriptionId" +
",\r\n            \'NetworkResourceGroup\': networkResourceGroup,\r\n            \'Virt" +
"ualNetworkName\': virtualNetworkName\r\n        };\r\n        // process the form\r\n    " +
"    $.ajax({\r\n            type: \'POST\', // define the type of HTTP verb we want to " +
"use (POST for our form)\r\n            url: \'");

    
    #line 322 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
          // For example, choosing a new resource group sends LoadNetworkResourceDetail, which
          // gives flag 3, and reads subscription, group and network from the live dropdowns. An
          // action other than the four known names leaves flag at 1 but still reads the live
          // dropdowns, without the button spinner and without hiding the dependent block. The
          // reply must carry IsSuccess and, as the flag requires, the arrays subscriptionIds,
          // networkResourceGroups, virtualNetworks, subnetNames and regions, each item having
          // Value and DisplayName.
          Write(Url.Action("GetAzureSettings", "MicrosoftAzure"));

    
    #line default
    #line hidden
// IsSuccess is compared as a string after upper-casing, so the server may send "true" or "True".
// The flag values map to how much of the cascade is reloaded. A flag of 1 (validate credentials)
// refills all five lists. A flag of 2 (subscription changed) refills the lists from resource
// groups onward. A flag of 3 (group changed) refills networks, subnets and regions. A flag of 4
// (network changed) refills only subnets and regions. Subnets and regions are refilled on every
// successful call. An empty list gets a single selected error option instead of being left blank.
// On failure every list keeps its spinner class, and only the credential call asks the server to
// render the error description.
WriteLiteral("\', // the url where we want to POST\r\n            data: formData, // our data " +
"object\r\n            dataType: \'json\', // what type of data do we expect back from" +
" the server\r\n            encode: true,\r\n            success: function (data) {\r" +
"\n                if (data.IsSuccess.toUpperCase() == \"TRUE\") {\r\n                " +
"    if (flag == 1) {\r\n                        $(\'#dependendOnAzureConnectivity\', " +
"$container).show();\r\n                        $($btnAzureElem).attr(\'disabled\', " +
"\'disabled\');\r\n                        $(\'#btnAzure_Save\', $container).removeAttr" +
"(\'disabled\');\r\n                    }\r\n\r\n                    if (flag == 1) {\r\n   " +
"                     //loading subscriptionIds\r\n                        $(\"option\"" +
", $subscriptionIdsElem).remove();\r\n                        if (data.subscriptionI" +
"ds.length > 0) {\r\n                            $(data.subscriptionIds).each(functio" +
"n () {\r\n                                var option = $(\'<option />\');\r\n         " +
"                       option.attr(\'value\', this.Value).text(this.DisplayName);\r\n " +
"                               $($subscriptionIdsElem).append(option);\r\n            " +
"                });\r\n                        } else {\r\n                           " +
" AppendErrorOption($subscriptionIdsElem, _azure_Js1);\r\n                        }\r\n   " +
"                     $subscriptionIdsElem.removeClass(\'spinnerbg\');\r\n              " +
"      }\r\n\r\n                    if (flag == 1 || flag == 2) {\r\n                 " +
"       //loading networkResourceGroups\r\n                        $(\"option\", $networ" +
"kResourceGroupsElem).remove();\r\n                        if (data.networkResourceGr" +
"oups.length > 0) {\r\n                            $(data.networkResourceGroups).each" +
"(function () {\r\n                                var option = $(\'<option />\');\r\n   " +
"                             option.attr(\'value\', this.Value).text(this.DisplayName" +
");\r\n                                $($networkResourceGroupsElem).append(option);\r\n " +
"                           });\r\n                        } else {\r\n                " +
"            AppendErrorOption($networkResourceGroupsElem, _azure_Js2);\r\n            " +
"            }\r\n                        $networkResourceGroupsElem.removeClass(\'spi" +
"nnerbg\');\r\n                    }\r\n\r\n                    if (flag == 1 || flag == 2" +
" || flag == 3) { //loading virtualNetworkNames\r\n                        $(\"option\"" +
", $virtualNetworkNamesElem).remove();\r\n                        if (data.virtualNetw" +
"orks.length > 0) {\r\n                            $(data.virtualNetworks).each(funct" +
"ion () {\r\n                                var option = $(\'<option />\');\r\n                " +
"                option.attr(\'value\', this.Value).text(this.DisplayName);\r\n          " +
"                      $($virtualNetworkNamesElem).append(option);\r\n                " +
"            });\r\n                        } else {\r\n                            Appen" +
"dErrorOption($virtualNetworkNamesElem, _azure_Js3);\r\n                        }\r\n    " +
"                    $virtualNetworkNamesElem.removeClass(\'spinnerbg\');\r\n            " +
"        }\r\n\r\n                    //loading subnetNames\r\n                    $(\"opt" +
"ion\", $subnetNamesElem).remove();\r\n                    if (data.subnetNames.leng" +
"th > 0) {\r\n                        $(data.subnetNames).each(function () {\r\n         " +
"                   var option = $(\'<option />\');\r\n                            opti" +
"on.attr(\'value\', this.Value).text(this.DisplayName);\r\n                            $(" +
"$subnetNamesElem).append(option);\r\n                        });\r\n                  " +
"  } else {\r\n                        AppendErrorOption($subnetNamesElem, _azure_Js4);\r" +
"\n                    }\r\n                    $subnetNamesElem.removeClass(\'spinnerbg" +
"\');\r\n\r\n                    //loading regions\r\n                    $(\"option\", $re" +
"gionsElem).remove();\r\n                    if (data.regions.length > 0) {\r\n          " +
"              $(data.regions).each(function () {\r\n                            var o" +
"ption = $(\'<option />\');\r\n                            option.attr(\'value\', this.Valu" +
"e).text(this.DisplayName);\r\n                            $($regionsElem).append(opti" +
"on);\r\n                        });\r\n                    } else {\r\n                 " +
"       AppendErrorOption($regionsElem, _azure_Js5);\r\n                    }\r\n           " +
"         if (flag == 1) [[$subscriptionIdsElem, 'Subscription'], [$networkResourceGroupsElem, 'Group'], [$virtualNetworkNamesElem, 'Network'], [$subnetNamesElem, 'Subnet'], [$regionsElem, 'Location']].forEach(function (l) { // the saved choices, where listed\r\n" +
"             var v = $('#selected' + l[1], $container).val(); if ($('option', l[0]).filter(function () { return v && this.value == v; }).length) l[0].val(v); });\r\n           " +
"         $regionsElem.removeClass(\'spinnerbg\');\r\n\r\n                    if (flag == 1)" +
" { // button spinner\r\n                        $btnAzureElem.removeClass(\'spinnerbg\'" +
");\r\n                    }\r\n\r\n                } else {\r\n                    if (flag " +
"== 1) {\r\n                        $btnAzureElem.removeClass(\'spinnerbg\');\r\n            " +
"            $.get(\"");

    
    #line 468 "../../Views/ServerRoles/Office365RoleSettings.cshtml"
                  // After a failed reply, only flag 1 removes the button spinner and fetches the
                  // error description, with a GET whose callback does nothing; flags 2 to 4 just
                  // put the spinners back. AppendErrorOption is assigned to self when the script
                  // runs, before any ajax reply can arrive. The named functions are hoisted within
                  // the script block, so the calls placed above their definitions work.
                  // ConnectO365Server sends window.location.origin as callbackUrl. If the reply's
                  // URL is empty it requests RenderResultMessage with the reply's ErrorCode
                  // instead, and it clears the connect spinner in both cases.
                  Write(Url.Action("RenderErrorDesc", "ServerRoles"));

    
    #line default
    #line hidden
// ConnectO365Server validates only the secret, application id and tenant id, not the whole form.
// The consent address comes from the server and is opened in a separate window. Legacy mode clears
// CSPTenantId, so a save in that mode stores an empty tenant id. SetCSPMLAToken puts the token
// into the RefreshToken hidden field and re-enables saving. In partner consent mode, saving stays
// disabled until that happens.
WriteLiteral("?errorDesc=\" + data.errorDesc,\r\n                            function () { });\r\n " +
"                   }\r\n                    $subscriptionIdsElem.addClass(\'spinnerb" +
"g\');\r\n                    $networkResourceGroupsElem.addClass(\'spinnerbg\');\r\n     " +
"               $virtualNetworkNamesElem.addClass(\'spinnerbg\');\r\n                  " +
"  $subnetNamesElem.addClass(\'spinnerbg\');\r\n                    $regionsElem.addClass" +
"(\'spinnerbg\');\r\n                }\r\n            }\r\n        });\r\n    }\r\n\r\n    function" +
" ConnectO365Server() {\r\n\r\n        $(\'form#Office365Server .connected_successfully" +
"\').addClass(\'hidden\');\r\n        var $validator = $(\"form#Office365Server\").valid" +
"ate();\r\n        if (!$validator.element(\"#ApplicationSecret\") || !$validator.elem" +
"ent(\"#ApplicationId\") || !$validator.element(\"#CSPTenantId\"))\r\n            return f" +
"alse;\r\n\r\n        $(\"form#Office365Server #connect\").addClass(\"spinnerbg\");\r\n\r\n  " +
"      var secretKey = $(\'form#Office365Server #ApplicationSecret\').val();\r\n      " +
"  var applicationId = $(\'form#Office365Server #ApplicationId\').val();\r\n        va" +
"r cspTenantId = $(\'form#Office365Server #CSPTenantId\').val();\r\n        var audie" +
"nce = $(\'form#Office365Server #PartnerServiceApiRoot\').val();\r\n        var author" +
"ity = $(\'form#Office365Server #Authority\').val();\r\n        var redirectURL = \"\";\r" +
"\n\r\n        var url = Common.MakeUrl(\"Office365Server/CheckO365ServerConnection\");" +
"\r\n        $.getJSON(url, {\r\n            ApplicationSecret: secretKey,\r\n        " +
"    ApplicationId: applicationId,\r\n            CSPTenantId: cspTenantId,\r\n       " +
"     Audience: audience,\r\n            Authority: authority,\r\n            callba" +
"ckUrl: window.location.origin\r\n\r\n        }, function (statusData) {\r\n            r" +
"edirectURL = statusData.URL;\r\n            if (redirectURL != null && redirectURL !" +
"= \"\") {\r\n                Layout.HidePopupStatusMsg();\r\n\r\n                window" +
".open(redirectURL, \"CONSENT WINDOW\", \"top=200, left=200, width=800, height=41" +
"0, scrollbars=yes\");\r\n            }\r\n            else {\r\n                $." +
"get(\"/ServerRoles/RenderResultMessage?success=false&errorCode=\" + statusData.ErrorCode + \"&c" +
"loseDialog=false&hideMsg=true\", function () { });\r\n            }\r\n            $" +
"(\"form#Office365Server #connect\").removeClass(\"spinnerbg\");\r\n        });\r\n    }" +
"\r\n\r\n    self.AppendErrorOption = function (element, msg) {\r\n        var opt" +
"ion = $(\'<option />\');\r\n        option.attr(\'value\', \"0\").text(msg);\r\n        " +
"option.attr(\'Selected\', \'selected\');\r\n        $(element).append(option);\r\n    " +
"};\r\n\r\n    ToggleAuthenticationType();\r\n    function ToggleAuthenticationType() {" +
"\r\n        // legacy mode case\r\n        if ($(\'#appuser\').prop(\"checked\")) {\r\n  " +
"          $(\'#SaveSettings\').removeClass(\'disabled\');\r\n            $(\'.appuserco" +
"ntent\').removeClass(\'hidden\');\r\n            $(\'.apponlycontent\').addClass(\'hidde" +
"n\');\r\n            $(\'.connected_successfully\').removeClass(\'hidden\');\r\n          " +
"  $(\'#CSPTenantId\').hide();\r\n            $(\'#CSPTenantId\').val(\'\');\r\n        }" +
"\r\n        // partner consent mode case \r\n        else {\r\n            $(\'#SaveS" +
"ettings\').addClass(\'disabled\');\r\n\r\n            $(\'.apponlycontent\').removeClas" +
"s(\'hidden\');\r\n            $(\'#CSPTenantId\').show();\r\n\r\n            $(\'.appuserco" +
"ntent\').addClass(\'hidden\');\r\n            $(\'.connected_successfully\').addClass" +
"(\'hidden\');\r\n        }\r\n    }\r\n\r\n    function SetCSPMLAToken(token) {\r\n        $" +
"(\'#RefreshToken\').val(token);\r\n\r\n        $(\'#connect\').addClass(\'disabled\');\r" +
"\n        $(\'#SaveSettings\').removeClass(\'disabled\');\r\n\r\n        $(\"form#Office365" +
"Server #connect\").removeClass(\"spinnerbg\");\r\n        $(\'form#Office365Server .co" +
"nnected_successfully\').removeClass(\'hidden\');\r\n    }\r\n\r\n</script>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
