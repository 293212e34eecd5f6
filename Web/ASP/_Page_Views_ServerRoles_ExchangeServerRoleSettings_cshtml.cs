/*
 * Renders the mail server role settings form together with an inline script that allows saving
 * only after up to three live checks pass: the mail server connection, each chosen domain
 * controller, and an optional network path. On the server side, the model fills the editors and
 * hidden fields, and ViewData supplies the server address and the ids. That address and several
 * model values are also embedded in the script as encoded JavaScript string literals. On the
 * client, the hidden serverConnection and adConnection fields are the state that the check
 * functions share, and input handlers on the buttonStateChanger and ADbuttonStateChanger classes
 * invalidate it. The checks must run in order, because the mail server check loads the controller
 * list that the directory check then reads.
 */
#pragma warning disable 1591

using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using BRARENEX.Web.Common;

namespace ASP
{
    /// <summary>
    /// Razor view for the mail server role settings dialog, typed to ExchangeServerRole. It renders
    /// the form that posts to ServerRoles/SaveExchangeSettings and the inline script that gates
    /// saving behind connection checks.
    /// </summary>
    public class _Page_Views_ServerRoles_ExchangeServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.ExchangeServerRole>
    {
        /// <summary>
        /// Has no setup of its own. The view engine creates the page and then calls Execute, which
        /// writes the whole response.
        /// </summary>
        public _Page_Views_ServerRoles_ExchangeServerRoleSettings_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application to the site's global_asax type so the view can reach
        /// application-level members.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // This is a direct cast, so if the running application is any other type, the
                // first read throws InvalidCastException instead of returning null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole page in document order. The form markup is written first and the script
        /// block last, so every element the script looks up by id already exists when it runs.
        /// </summary>
        public override void Execute()
        {



// WriteLiteral emits text exactly as given. Write HTML-encodes plain strings but passes
// IHtmlString values, such as helper output or Html.Raw, through unchanged. That is why the script
// values below are wrapped in Html.Raw after their own JavaScript encoding.
WriteLiteral("\r\n");


  
    // Declared outside the form block because the script after the block still reads it. It is
    // written into the script in several places as the serverIp request value.
    string serverIP = string.Empty;
    
#line default
#line hidden


  
    // Every save posts through ajax. Layout.Loading toggles the busy indicator on begin and on
    // complete, so it is cleared on success and on failure alike.
    AjaxOptions ajaxOpts = new AjaxOptions
                               {
                                   HttpMethod = HttpVerbs.Post.ToString(),
                                   OnBegin = "Layout.Loading(true);",
                                   OnComplete = "Layout.Loading(false);"

                               };

    
#line default
#line hidden

// Ajax.BeginForm only adds data-ajax attributes to the form tag. The submit becomes an ajax POST
// with the Layout.Loading callbacks only when the unobtrusive ajax script is loaded on the hosting
// page. Otherwise the browser does a normal post to the same action.
WriteLiteral("\r\n\r\n");


#line 22 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
 // The form id and name "ExchangeServer" are the scope for every script selector
 // ("form#ExchangeServer ..."). Renaming them detaches all of the client behaviour.
 using (Ajax.BeginForm("SaveExchangeSettings", "ServerRoles", ajaxOpts, new { @class = "form-horizontal", id = "ExchangeServer", name = "ExchangeServer" }))
{
    Html.Encode(ViewData["platform"]);
    // Takes the HTML-encoded server address. Each place it enters the script also passes it
    // through JavaScriptStringEncode, so it cannot close the quoted literal around it.
    serverIP = Html.Encode(ViewData["serverIP"]);
    Html.Encode(ViewData["roleId"]);
    Html.Encode(ViewData["serverId"]);
    

#line default
#line hidden


#line 26 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// Posts serverId and roleId back with the settings. Their values come from ViewData, not from the
// model.
Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));

#line default
#line hidden


#line 27 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// As with serverId, a roleId value already in ModelState, for example when this view is
// re-rendered after a post, takes precedence over the explicit ViewData value when the hidden
// input is written.
Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

#line default
#line hidden


#line 28 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// Starts as "false" and is set to 'true' only after a successful mail server connection check. The
// script enables Save only while this flag and adConnection are both "true".
Write(Html.Hidden("serverConnection", "false"));

#line default
#line hidden


#line 29 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// Starts as "false" and is set to 'true' only after every checked domain controller reports
// connected. Any edit in a buttonStateChanger field resets it to 'false'.
Write(Html.Hidden("adConnection", "false"));

#line default
#line hidden


#line 30 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                     

    // Resolved once here and written later as the Save button caption.
    string saveButton = Localizer.T(Html, "exchange-server", "Save");

#line default
#line hidden


#line 32 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// These hidden fields round-trip model values that have no visible editor.
// IsListObjectEnabledOnServer is also overwritten with "true" by the domain controller check when
// the server reports list-object mode.
Write(Html.HiddenFor(m => m.DontSetPasswordToNeverExpire));

#line default
#line hidden


#line 33 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// The script only ever writes "true" into this field, never "false". Once any controller check
// reports list-object mode, the posted value stays true for the rest of the dialog, even if later
// checks run against other controllers.
Write(Html.HiddenFor(m => m.IsListObjectEnabledOnServer));

#line default
#line hidden


#line 34 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
// Posted back unchanged. Nothing in the inline script reads or changes this field, so its value is
// whatever the model held when the page was rendered.
Write(Html.HiddenFor(m => m.SegregationAttribute));

#line default
#line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

#line 35 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
           // Every caption comes from Localizer.T with the "exchange-server" section and a key.
           // The displayed text can therefore change freely, while the ids, names and classes that
           // the script depends on stay fixed.
           Write(Localizer.T(Html, "exchange-server", "GeneralSettings"));

#line default
#line hidden

WriteLiteral("</h3>\r\n");

WriteLiteral("    <div");

// ParentDivExchange wraps all setting sections. It closes before the dashed rule and the Save row,
// which both remain inside the form.
WriteLiteral(" id=\"ParentDivExchange\"");

WriteLiteral(">\r\n");

// DropDownListFor gives the select the id SelectedExchangeServerType, taken from the property
// name. The script binds Servers.ToggleValuesUponExchangeServerType to that id, so renaming the
// property detaches the change handler.
WriteLiteral("        ");


#line 37 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
   // Carries ADbuttonStateChanger, so changing the selected version disables Save and re-enables
   // the directory check. The change handler in the script also toggles the version-specific
   // sections.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "MailServerType"),
                                              Html.DropDownListFor(x => x.SelectedExchangeServerType, Model.ExchangeServerTypes, new { @class = "form-control SelectBox SpinnerBg ADbuttonStateChanger" })));

#line default
#line hidden

WriteLiteral("\r\n\r\n        <div");

// Hidden at first. The version classes on this block let the script show it only for the listed
// server versions.
WriteLiteral(" class=\"exchange2010 exchange2013 exchange2016 exchange2019\"");

// The inline style is only the state before the script runs. After that, the version classes on
// this block decide when it is shown.
WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

// TextBoxFor and EditorFor take their ids from the property names, here HostName,
// AdministratorLogin and AdministratorPassword. ConnectExchangeServer validates and reads these
// fields by exactly those ids.
WriteLiteral("            ");


#line 40 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
       // buttonStateChanger fields invalidate a completed connection. Typing here disables Save,
       // re-enables Check Connectivity and Verify, and resets adConnection to 'false'.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "HostIP"),
                                                  Html.TextBoxFor(model => model.HostName, new { @class = "form-control mandatory buttonStateChanger" }),
                                                  Html.ValidationMessageFor(model => model.HostName)));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("            ");


#line 43 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
       // The input handlers on these classes only ever clear adConnection. serverConnection is
       // never set back to 'false', so a later passing Verify can enable Save again without a new
       // mail server check.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AdministratorLogin"),
                                                  Html.TextBoxFor(model => model.AdministratorLogin, new { @class = "form-control mandatory buttonStateChanger" }),
                                                  Html.ValidationMessageFor(model => model.AdministratorLogin)));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("            ");


#line 46 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
       // The password editor template appends classToApply to its input's class, so the input
       // handler that listens on that class sees edits to this field.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AdministratorPassword"), Html.EditorFor(model => model.AdministratorPassword, new { classToApply = "buttonStateChanger" }), Html.ValidationMessageFor(model => model.AdministratorPassword)));

#line default
#line hidden

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                    <button");

// type="button" keeps the check buttons from submitting the ajax form. SaveSettings is the only
// submit button in it.
WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"connect\"");

// The script disables #connect after a successful mail server check. Only input in a
// buttonStateChanger field enables it again.
WriteLiteral(" id=\"connect\"");

// Validates only HostName, AdministratorLogin and AdministratorPassword before connecting. Other
// invalid fields do not block this check.
WriteLiteral(" onclick=\" ConnectExchangeServer(); \"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 53 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                                                                                  Write(Localizer.T(Html, "exchange-server", "CheckConnectivity"));

#line default
#line hidden

// This input has no value attribute. It gets a value only when CheckAdConnectivity runs.
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"DomainController\"");

// A hidden input named DomainController, so it is what posts the chosen controllers. The domain
// controller check fills it with one name or a comma-joined list.
WriteLiteral(" id=\"multipleDomains\"");

WriteLiteral(" />\r\n        <div");

// These are markup templates only. Their inner HTML is copied into each controller row's status
// cell as the connected or disconnected icon.
WriteLiteral(" style=\"display:none\"");

WriteLiteral(" id=\"connectedTemplate\"");

WriteLiteral(">\r\n            <i");

// Both templates are read with .html() on every controller response, so changing an icon here
// changes every status cell written afterwards. The outer divs stay hidden and are never moved.
WriteLiteral(" class=\"fa fa-check\"");

WriteLiteral(" style=\"font-size: 16px; color: green\"");

WriteLiteral("></i>\r\n        </div>\r\n        <div");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(" id=\"disconnectedTemplate\"");

WriteLiteral(">\r\n            <i");

WriteLiteral(" class=\"fa fa-close\"");

WriteLiteral(" style=\"font-size: 16px; color: red\"");

WriteLiteral("></i>\r\n        </div>\r\n\r\n");

WriteLiteral("        <div");

// connected_successfully sections are hidden whenever a new connection check starts. They are
// shown again only after the server or the network path reports connected.
WriteLiteral(" class=\"exchange2010ex exchange2007 connected_successfully\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"form-group\"");

// The inline style hides this whole group, backup-only radios included. Hidden radios are still
// posted, so ActAsBackupServerOnly always arrives with the value of whichever radio is checked.
WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label control-label\"");

WriteLiteral(">");

#line 71 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                     Write(Localizer.T(Html, "exchange-server", "BackupServerOnly"));

#line default
#line hidden

WriteLiteral("</label>\r\n                <div");

// The script binds Servers.ToggleUponBackupServerSelection through the selector
// ".radioButtonsContainer :radio". Both radios must therefore stay inside an element with this
// class.
WriteLiteral(" class=\"col-sm-8 radioButtonsContainer\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <label>");

#line 74 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                          // Renders "No" as checked every time. The second radio is also checked
                          // when Model.ActAsBackupServerOnly is true, and the browser then keeps
                          // the last checked radio of the group.
                          Write(Html.RadioButton("ActAsBackupServerOnly", "false", true));

#line default
#line hidden

WriteLiteral(" ");

#line 74 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                  Write(Localizer.T(Html, "exchange-server", "No"));

#line default
#line hidden

WriteLiteral(" </label>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                        <label>");

#line 77 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                          // The two radios post the strings "false" and "true" under one name, and
                          // model binding turns that string into the model's bool.
                          Write(Html.RadioButton("ActAsBackupServerOnly", "true", Model.ActAsBackupServerOnly)); 

#line default
#line hidden

WriteLiteral(" ");

#line 77 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                                          Write(Localizer.T(Html, "exchange-server", "Yes"));

#line default
#line hidden

WriteLiteral(" </label>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("            <div");

WriteLiteral(" class=\"dependent-on-ActingBackupServerOnly\"");

WriteLiteral(">\r\n                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");

#line 81 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
               Write(Localizer.T(Html, "exchange-server", "PrimaryExchangeServerDetails"));

#line default
#line hidden

WriteLiteral("</h3>\r\n\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">");

#line 83 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                Write(Localizer.T(Html, "exchange-server", "SelectPrimaryServer"));

#line default
#line hidden

WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8 col-xs-6\"");

WriteLiteral(">\r\n                        <div");

// Filled after a successful connection by loading ExchangeServer/GetExchangeServersCheckboxList
// with the current server address.
WriteLiteral(" id=\"exchangeEnabledServers\"");

WriteLiteral(" />\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 87 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "MailboxServerDetails"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n            <div");

// Emptied and refilled on each connection check with one caption/value pair per server flagged
// IsMbxServer.
WriteLiteral(" id=\"MailboxServerDetails\"");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(" />\r\n            <br />\r\n            <br />\r\n\r\n            <div");

WriteLiteral(" class=\"dependent-on-ActingBackupServerOnlyReverse\"");

WriteLiteral(">\r\n                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 93 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "DatabaseSelMode"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label control-label\"");

WriteLiteral(">");

#line 95 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                     Write(Localizer.T(Html, "exchange-server", "DatabaseSel"));

#line default
#line hidden

WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                            <label>");

#line 97 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                              // Both DatabaseSelectionMode radios post plain strings, "Manual" or
                              // "Automatic", under the same name.
                              Write(Html.RadioButton("DatabaseSelectionMode", "Manual", true));

#line default
#line hidden

WriteLiteral(" ");

#line 97 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                         Write(Localizer.T(Html, "exchange-server", "Manual"));

#line default
#line hidden

WriteLiteral("</label>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                            <label>");

#line 100 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                              // The third argument is the model's DatabaseSelectionMode value,
                              // used as the checked flag for "Automatic"; "Manual" is always
                              // rendered checked.
                              Write(Html.RadioButton("DatabaseSelectionMode", "Automatic", Model.DatabaseSelectionMode));

#line default
#line hidden

WriteLiteral(" ");

#line 100 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                                                 Write(Localizer.T(Html, "exchange-server", "Automatic"));

#line default
#line hidden

WriteLiteral("</label>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n\r\n\r\n            ");

WriteLiteral("\r\n\r\n\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 108 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "ClientAccessServerDetails"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n");

WriteLiteral("            ");


#line 109 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
       // Url "#" means the combobox gets no options from its own endpoint. The connection check
       // appends an option for each client access server, preselecting the one whose IpAddress
       // equals Model.ClientAccessServer.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "ClientAccessServer"),
            Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
            {
                Id = "ClientAccessServer",
                Name = "ClientAccessServer",
                Url = "#",
                SelValue = !string.IsNullOrEmpty(Model.ClientAccessServer) ? Model.ClientAccessServer : "",
                CssClass = "form-control mandatory"
            })));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("            ");


#line 118 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "OWAAccessURL"),
                                                  Html.TextBoxFor(model => model.OwaAccessUrl, new { @class = "form-control mandatory" }),
                                                  Html.ValidationMessageFor(model => model.OwaAccessUrl)));

#line default
#line hidden

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n                <div");

WriteLiteral(" id=\"divPS\"");

WriteLiteral(">\r\n                    <label");

WriteLiteral(" class=\"col-sm-4 control-label control-label\"");

WriteLiteral(">");

#line 122 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                   Write(Localizer.T(Html, "exchange-server", "ProxyServer"));

#line default
#line hidden

WriteLiteral("</label>\r\n                    <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

#line 124 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                       Write(Html.TextBoxFor(model => model.ProxyServer, new { @class = "form-control mandatory" }));

#line default
#line hidden

WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

// Shown by the connection check only when the selected type is "exchange2010". Only then are
// public folder servers requested.
WriteLiteral(" class=\"publicfolderserver\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 128 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "PublicFolderServerDetail"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n            ");

WriteLiteral("\r\n");

WriteLiteral("            ");


#line 130 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
       // Options arrive only from the connection check, and only when the selected type is
       // "exchange2010". For any other type nothing is appended and the connection check keeps
       // this block hidden.
       Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "PublicFolderServer"),
            Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
            {
                Id = "PublicFolderServer",
                Name = "PublicFolderServer",
                Url = "#",
                SelValue = !string.IsNullOrEmpty(Model.PublicFolderServer) ? Model.PublicFolderServer : "",
                CssClass = "form-control mandatory"
            })));

#line default
#line hidden

WriteLiteral("\r\n        </div>\r\n\r\n\r\n\r\n        <div");

// All connected_successfully elements are shown together by one class selector. This block
// therefore appears with the others after a passed mail server or network path check, and
// disappears when a new mail server check starts.
WriteLiteral(" class=\"exchange2010ex exchange2007 connected_successfully\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 141 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "DomainControllerDetails"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <h4");

WriteLiteral(" class=\"section-heading col-sm-4 control-label\"");

WriteLiteral("> ");

#line 144 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                   Write(Localizer.T(Html, "exchange-server", "SelectDomainController"));

#line default
#line hidden

WriteLiteral(" </h4>\r\n\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <div");

// Receives the HTML returned by GetExchangeDomainControllers. The check reads the checked inputs
// named "dc" inside it and their table rows.
WriteLiteral(" id=\"DomainController\"");

WriteLiteral(">\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"clearfix\"");

WriteLiteral("></div>\r\n            ");

WriteLiteral("\r\n\r\n            ");

WriteLiteral("\r\n            ");

WriteLiteral("\r\n\r\n            ");

WriteLiteral("\r\n            ");

WriteLiteral("\r\n\r\n            <div");

WriteLiteral(" class=\"dependent-on-AdModeSelection \"");

WriteLiteral(">\r\n");

WriteLiteral("                ");


#line 163 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
           // ADbuttonStateChanger fields disable Save and re-enable Verify when edited, but leave
           // the mail server connection state as it is.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "DomainAdmin"),
                                                      Html.TextBoxFor(model => model.DomainAdministrator, new { @class = "form-control mandatory ADbuttonStateChanger" } ),
                                                      Html.ValidationMessageFor(model => model.DomainAdministrator)));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("                ");


#line 166 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
           // ADbuttonStateChanger input does not touch adConnection, so after a passed Verify that
           // flag stays 'true' while these fields change. Only Save is disabled until a check
           // enables it again.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AdministratorPassword"), Html.EditorFor(model => model.DomainPassword, new { classToApply = "ADbuttonStateChanger" }), Html.ValidationMessageFor(model => model.DomainPassword)));

#line default
#line hidden

WriteLiteral("\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                        ");

WriteLiteral("\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"verify\"");

// After a passed directory check, the script disables #verify and every input in #dctable. Later
// input in either state-changer class re-enables #verify but leaves the table inputs disabled, so
// the controller choice stays fixed until a new mail server check reloads the list.
WriteLiteral(" id=\"verify\"");

// Validates only DomainAdministrator and DomainPassword before checking the controllers.
WriteLiteral(" onclick=\"CheckAdConnectivity();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 174 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                                                                                                                                                                Write(Localizer.T(Html, "exchange-server", "CheckConnectivity"));

#line default
#line hidden

WriteLiteral("</button>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div");

// Hidden until every checked controller reports connected. Then it is shown together with the root
// organizational unit picker.
WriteLiteral(" id=\"modedependent\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");


#line 179 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
           // EditorFor with a template name and an anonymous object renders the OUBrowse template
           // and passes the object as extra view data. BaseClass, the BrowseModel holding the
           // current RootOu, and mandatorylabel are therefore consumed by that template, not by
           // this view.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "RootOrganizationalUnit"),
                                                      Html.EditorFor(model => model.RootOu, "OUBrowse", new { BaseClass = "form-control mandatory", Model = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.RootOu }, mandatorylabel = "mandatory" }),
                                                      Html.ValidationMessageFor(model => model.RootOu)));

#line default
#line hidden

WriteLiteral("\r\n\r\n                <div");

// This block is nested inside #modedependent, so showing the connected_successfully elements is
// not enough. The network path section stays invisible until a passed directory check also shows
// its parent.
WriteLiteral(" class=\"exchange2010ex exchange2007 connected_successfully\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 182 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                       Write(Localizer.T(Html, "exchange-server", "NetworkPathSetting"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n                    <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                            <label>\r\n");

WriteLiteral("                                ");

#line 185 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                           Write(Localizer.T(Html, "exchange-server", "NetworkPathExport"));

#line default
#line hidden

WriteLiteral("\r\n                            </label>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                <label>\r\n");

WriteLiteral("                                    ");

#line 188 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                               // The script shows the network path fields only while this box is
                               // checked. Unchecking it also re-enables Save.
                               Write(Html.CheckBoxFor(model => model.IsSharedNetworkEnabled));

#line default
#line hidden

WriteLiteral("\r\n                                </label>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                    ");

WriteLiteral("\r\n                    <div");

// While this block is visible after a passed directory check, Save stays disabled until
// CheckNetworkPathConnectivity succeeds.
WriteLiteral(" id=\"exg-shared-server-path\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");


#line 192 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                   // ADbuttonStateChanger input on the path disables Save and re-enables Verify,
                   // not the network check. #networkverify is never disabled, so it can be pressed
                   // again at any time.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "NetworkPath") ,
                                                         Html.TextBoxFor(model => model.SharedNetworkPath, new { @class = "form-control mandatory ADbuttonStateChanger"}),
                                                         Html.ValidationMessageFor(model => model.SharedNetworkPath)));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("                        ");


#line 195 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "NetworkPathUserName"),
                                                         Html.TextBoxFor(model => model.SharedNetworkPathUser, new { @class = "form-control mandatory ADbuttonStateChanger" }),
                                                         Html.ValidationMessageFor(model => model.SharedNetworkPathUser)));

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("                        ");


#line 198 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "NetworkPathPassword"), Html.EditorFor(model => model.SharedNetworkPathPassword, new { htmlAttributes = "ADbuttonStateChanger" }), Html.ValidationMessageFor(model => model.SharedNetworkPathPassword)));

#line default
#line hidden

WriteLiteral("\r\n                        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                                <label>\r\n");

WriteLiteral("                                    ");

#line 202 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                               Write(Localizer.T(Html, "exchange-server", "DeletePSTFile"));

#line default
#line hidden

WriteLiteral("\r\n                                </label>\r\n                            </div>\r\n                            <div");

WriteLiteral(" class=\"col-sm-3\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

#line 205 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                           // The value is a number of hours. The unit label is written beside it
                           // from the DeletePSTFileHours text.
                           Write(Html.EditorFor(model => model.DeleteFileAfterHours, new { htmlAttributes = "ADbuttonStateChanger" })); 

#line default
#line hidden

WriteLiteral("\r\n");

WriteLiteral("                                ");

#line 206 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                           Write(Html.ValidationMessageFor(model => model.DeleteFileAfterHours));

#line default
#line hidden

WriteLiteral("\r\n                            </div>\r\n                            <div");

WriteLiteral(" class=\"col-sm-5\"");

WriteLiteral(" style=\"padding-left: 2px; margin-top: 6px;\"");

WriteLiteral(">\r\n                                <label>\r\n");

WriteLiteral("                                    ");

#line 209 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                               Write(Localizer.T(Html, "exchange-server", "DeletePSTFileHours"));

#line default
#line hidden

WriteLiteral("\r\n                                </label>\r\n                            </div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"form-text m-b-none\"");

WriteLiteral(">");

#line 212 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                 Write(Localizer.T(Html, "exchange-server", "DeletePSTFileHelp"));

#line default
#line hidden

WriteLiteral("</span>\r\n                            </div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"form-group \"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                                <label>\r\n");

WriteLiteral("                                    ");

#line 216 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                               Write(Localizer.T(Html, "exchange-server", "AutoDeletePSTFile"));

#line default
#line hidden

WriteLiteral("\r\n                                </label>\r\n                            </div>\r\n                            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                    <label>\r\n");

WriteLiteral("                                        ");

#line 219 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   // CheckBoxFor also writes a hidden input with the value false
                                   // under the same name, so an unchecked box still posts
                                   // AutoDeleteAfterDownload as false.
                                   Write(Html.CheckBoxFor(model => model.AutoDeleteAfterDownload, new { htmlAttributes = "ADbuttonStateChanger" })); 

#line default
#line hidden

WriteLiteral("\r\n                                    </label>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"form-text m-b-none\"");

WriteLiteral(">");

#line 224 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                 Write(Localizer.T(Html, "exchange-server", "AutoDeletePSTFileHelp"));

#line default
#line hidden

WriteLiteral("</span>\r\n                            </div>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n                                ");

WriteLiteral("\r\n                            </div>\r\n                            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" name=\"networkverify\"");

// CheckNetworkPathConnectivity first disables Save. It then sends the path, user and password to
// ServerRoles/CheckSahredNetworkPathConnectivity as they are, with no client validation step
// before the request.
WriteLiteral(" id=\"networkverify\"");

// On success, this check enables Save without consulting serverConnection or adConnection, and
// shows every connected_successfully element. On failure, Save stays disabled and
// RenderResultMessage is requested with the returned ErrorCode.
WriteLiteral(" onclick=\"CheckNetworkPathConnectivity();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

#line 229 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                                                                                                                                                                      Write(Localizer.T(Html, "exchange-server", "CheckConnectivity"));

#line default
#line hidden

WriteLiteral("</button>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");

#line 234 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
             // The section appears only when the service is enabled and there are more than one
             // server to choose from. With zero or one server, SelectedBlackBerryServer is not
             // posted from this form.
             if (Model.BlackBerryServiceEnabled && Model.BlackberryServersList != null && Model.BlackberryServersList.Count() > 1)
            {

#line default
#line hidden

WriteLiteral("                <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral("> ");

#line 236 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                   Write(Localizer.T(Html, "exchange-server", "BBServerDetails"));

#line default
#line hidden

WriteLiteral(" </h3>\r\n");

#line 237 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                // DropDownListFor marks the list item whose value matches the model's
                // SelectedBlackBerryServer as selected, so the saved choice reappears when the
                // dialog opens.
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "exchange-server", "AssociatedBBServer"),
                                                          Html.DropDownListFor(x => x.SelectedBlackBerryServer, Model.BlackberryServersList, new { @class = "form-control SelectBox SpinnerBg" })));

#line default
#line hidden

#line 238 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
             
            }

#line default
#line hidden

WriteLiteral("        </div>\r\n\r\n        ");

WriteLiteral("\r\n        ");

WriteLiteral("\r\n\r\n\r\n    </div>\r\n");

WriteLiteral("    <div");

// Unlike the other connected_successfully elements, this rule has no inline display: none, so it
// shows on load. A mail server check hides it when it starts, and a passed check shows it again.
WriteLiteral(" class=\"hr-line-dashed connected_successfully\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

// The inline style hides Save and Cancel together until the script shows this group. The mail
// server and network path checks show it when they pass.
WriteLiteral(" class=\"form-group exchange2010ex exchange2007 connected_successfully\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"SaveSettings\"");

// Every script path that changes Save finds it as form#ExchangeServer #SaveSettings, and the
// disabled attribute is its only gate. The markup does not render it disabled, so it is usable
// until a handler or check disables it.
WriteLiteral(" id=\"SaveSettings\"");

// Runs before the ajax submit, so values it removes are not posted.
WriteLiteral(" onclick=\"Servers.RemoveExchangeExtraValues();\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("> <i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp; &nbsp;");

#line 251 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                       Write(saveButton);

#line default
#line hidden

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Cancel is type="button", so it never submits the form. Layout.CloseModelDialog closes the dialog
// without posting anything from it.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

#line 252 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                           // The Cancel caption comes from the "add-message"
                                                                                           // section rather than "exchange-server".
                                                                                           Write(Localizer.T(Html, "add-message", "Cancel"));

#line default
#line hidden

// Leaving the using block writes the closing form tag. The script below therefore sits outside the
// form and reaches its elements only through selectors scoped to form#ExchangeServer or through
// bare ids.
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

}

WriteLiteral("\r\n<script>\r\n\r\n    $.validator.unobtrusive.parse('form#ExchangeServer');\r\n    Serve" +
"rs.ShowHideExchangeServerElements();\r\n    $(\'form#ExchangeServer #SelectedE" +
"xchangeServerType\').change(Servers.ToggleValuesUponExchangeServerType);\r\n  " +
"  $(\'form#ExchangeServer .radioButtonsContainer :radio\').change(Servers.Toggl" +
"eUponBackupServerSelection);\r\n    $(\'form#ExchangeServer .superior\').each(Se" +
"rvers.ShowHideFields);\r\n    $(\'form#ExchangeServer .superior\').change(Serve" +
"rs.ShowHideFields);\r\n    if ($(\'form#ExchangeServer #IsSharedNetworkEnabled" +
"\').is(\":checked\")) {\r\n        $(\'#exg-shared-server-path\').show();\r\n    } " +
"else {\r\n        $(\'#exg-shared-server-path\').hide();\r\n    }\r\n    $(\'form#Ex" +
"changeServer #IsSharedNetworkEnabled\').change(function () {\r\n        if (thi" +
"s.checked) {\r\n            $(\'#exg-shared-server-path\').show();\r\n        } " +
"else {\r\n            $(\'#exg-shared-server-path\').hide();\r\n            $(\"fo" +
"rm#ExchangeServer #SaveSettings\").removeAttr(\'disabled\');\r\n        }\r\n    }" +
");\r\n    $(\'form#ExchangeServer .buttonStateChanger\').on(\'input\', function (e)" +
" {\r\n        $(\"form#ExchangeServer #SaveSettings\").attr(\'disabled\', \'disabled\'" +
");\r\n        $(\"form#ExchangeServer #connect\").removeAttr(\'disabled\');\r\n        " +
"$(\"form#ExchangeServer #verify\").removeAttr(\'disabled\');\r\n        $(\"form#Exc" +
"hangeServer #adConnection\").val(\'false\');\r\n\r\n    });\r\n\r\n    $(\'form#Exchan" +
"geServer .ADbuttonStateChanger\').on(\'input\', function (e) {\r\n        $(\"form" +
"#ExchangeServer #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n        $(\"fo" +
"rm#ExchangeServer #verify\").removeAttr(\'disabled\');\r\n    });\r\n\r\n\r\n    functio" +
"n CheckAdConnectivity() {\r\n        var $validator = $(\"form#ExchangeServer\"" +
").validate();\r\n        if (!$validator.element(\"#DomainAdministrator\") || !$" +
"validator.element(\"#DomainPassword\"))\r\n            return false;\r\n        " +
"$(\"form#ExchangeServer #verify\").addClass(\"spinnerbg\");\r\n        var exchang" +
"eServerType = $(\'form#ExchangeServer #SelectedExchangeServerType\').val();\r\n  " +
"      var hostName = $(\'form#ExchangeServer #HostName\').val();\r\n        var" +
" userName = $(\'form#ExchangeServer #AdministratorLogin\').val();\r\n        var" +
" userPassword = $(\'form#ExchangeServer #AdministratorPassword\').val();\r\n     " +
"   var domainController = \"\";\r\n\r\n        var dcAdminLogin = $(\'form#Exchan" +
"geServer #DomainAdministrator\').val();\r\n        var dcPassword = $(\'form#Exch" +
"angeServer #DomainPassword\').val();\r\n        var allDCConnected = true;\r\n   " +
"     var comsep = \"\";\r\n        var isConnected = \"\";\r\n        var errorCode" +
" = \"\";\r\n        var count = 1;\r\n        $(\'input[name=\"dc\"]:checked\').eac" +
"h(function () {\r\n            comsep += this.value + \",\";\r\n        });\r\n   " +
"     var arr = comsep.split(\',\');\r\n        if (arr.length == 2)\r\n          " +
"  $(\"#multipleDomains\").val(arr[0]);\r\n        else\r\n            $(\"#multipl" +
"eDomains\").val(comsep);\r\n        $(\'input[name=\"dc\"]:checked\').each(functio" +
"n () {\r\n            domainController = this.value;\r\n                var row " +
"= $(this).closest(\'tr\');\r\n                row.find(\".status\").addClass(\"spinne" +
"rbg\");\r\n\r\n            var url = Common.MakeUrl(\"ExchangeServer/CheckAdConnec" +
"tivity\");\r\n            $.ajax({\r\n                type: \"POST\",\r\n                " +
"url: url,\r\n");

// The server address is emitted inside a single-quoted JS literal, so it is JavaScript-string
// encoded. Each checked controller gets its own request carrying the same mail server and domain
// credentials.
WriteLiteral("                data: { serverIp: \'");

#line 78 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                             // Before these requests start, the hidden DomainController input is
                             // set from comsep. An arr.length of 2 means one checked box, so
                             // "dc1," gives just "dc1", while two boxes give "dc1,dc2," with the
                             // trailing comma kept, and none give "". If every response passed,
                             // UpdateStatus sets adConnection to 'true' and shows #modedependent.
                             // Save is then enabled only if the network path box is unchecked and
                             // serverConnection is also 'true'. If any failed, adConnection keeps
                             // its previous value and the ErrorCode of the last failing response
                             // to arrive is reported.
                             Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

#line default
#line hidden

// Every response increments count, and UpdateStatus polls every 50 ms until count equals
// arr.length. comsep ends with a comma, so arr has one more entry than the checked boxes and count
// starts at 1. For example, two checked controllers give "dc1,dc2," and three entries, so the
// check finishes after two responses. With none checked, arr.length is 1 and the check ends at
// once in the failure branch, because isConnected is still "".
WriteLiteral(@"', exchangeServerType: exchangeServerType, hostName: hostName, userName: userName, userPassword: userPassword, domainController: domainController, dcAdminLogin: dcAdminLogin, dcPassword: dcPassword },
                success: function (statusData) {

                    var connected = $(""form#ExchangeServer #connectedTemplate"").html();
                    var disconnected = $(""form#ExchangeServer #disconnectedTemplate"").html();
                    row.find("".status"").removeClass(""spinnerbg"");

                    if (statusData.isConnected.toLowerCase() === ""true"") {
                        isConnected = statusData.isConnected;

                        row.find("".status"").empty();
                        row.find("".status"").html(connected);
                        var url = Common.MakeUrl(""ExchangeServer/IsListObjectModeEnabledOnServer"");
                        $.ajax({
                            type: ""GET"",
                            url: url,
                            data: { domainController: domainController, dcAdminLogin: dcAdminLogin, dcPasswor" +
    "d: dcPassword },\r\n                            success: function (statusData) " +
"{\r\n                                if (statusData.isEnabled.toLowerCase() === " +
"\"true\") {\r\n                                    $(\"form#ExchangeServer #IsListO" +
"bjectEnabledOnServer\").val(\"true\");\r\n                                }\r\n       " +
"                     },\r\n                        });\r\n                    }\r" +
"\n                    else {\r\n                        allDCConnected = false;\r" +
"\n                        errorCode = statusData.ErrorCode;\r\n\r\n                " +
"        row.find(\".status\").empty();\r\n                        row.find(\".stat" +
"us\").html(disconnected);\r\n                    }\r\n                    count+" +
"+\r\n                },\r\n            });\r\n\r\n        });\r\n\r\n        var resu" +
"lt = setInterval(UpdateStatus, 50);\r\n        function UpdateStatus() {\r\n     " +
"       if (arr.length == count) {\r\n                if (isConnected != null &&" +
" isConnected != \"\" && isConnected == \"true\" && allDCConnected) {\r\n           " +
"         Layout.HidePopupStatusMsg();\r\n                    $(\'#DController\')" +
".val($(\'input[type=text]#DomainController\').val());\r\n                    $(\"f" +
"orm#ExchangeServer #verify\").removeClass(\"spinnerbg\");\r\n                    $" +
"(\"form#ExchangeServer #adConnection\").val(\'true\');\r\n                    $(\"f" +
"orm#ExchangeServer #verify\").attr(\'disabled\', \'disabled\');\r\n                 " +
"   $(\"form#ExchangeServer #dctable\").attr(\'disabled\', \'disabled\');\r\n          " +
"          $(\"form#ExchangeServer #modedependent\").show();\r\n                   " +
" $(\'#dctable\').find(\':input\').prop(\"disabled\", true);\r\n\r\n\r\n                   " +
" if ($(\'form#ExchangeServer #IsSharedNetworkEnabled\').is(\":checked\")) {\r\n      " +
"                  $(\'#exg-shared-server-path\').show();\r\n                       " +
" $(\"form#ExchangeServer #SaveSettings\").attr(\'disabled\', \'disabled\');\r\n        " +
"            } else {\r\n                        if ($(\"form#ExchangeServer #adCon" +
"nection\").val() == \"true\" && $(\"form#ExchangeServer #serverConnection\").val()" +
" == \"true\") {\r\n                            $(\"form#ExchangeServer #SaveSetting" +
"s\").removeAttr(\'disabled\');\r\n\r\n                        } else {\r\n                 " +
"           $(\"form#ExchangeServer #SaveSettings\").attr(\'disabled\', \'disabled\');" +
"\r\n                        }\r\n                    }\r\n\r\n                } els" +
"e {\r\n                    $.get(\"/ServerRoles/RenderResultMessage?success=false&" +
"errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r" +
"\n                }\r\n                $(\"form#ExchangeServer #verify\").removeCl" +
"ass(\"spinnerbg\");\r\n                clearInterval(result);\r\n            }\r\n    " +
"    }\r\n\r\n    }\r\n\r\n\r\n    function ConnectExchangeServer() {\r\n\r\n        $(" +
"\'form#ExchangeServer .connected_successfully\').hide();\r\n        var $validator " +
"= $(\"form#ExchangeServer\").validate();\r\n        if (!$validator.element(\"#Hos" +
"tName\") || !$validator.element(\"#AdministratorLogin\") || !$validator.element(\"#" +
"AdministratorPassword\"))\r\n            return false;\r\n\r\n        $(\"form#Excha" +
"ngeServer #connect\").addClass(\"spinnerbg\");\r\n        $(\"form#ExchangeServer " +
"#MailboxServerDetails\").addClass(\"spinnerbg\");\r\n        $(\"form#ExchangeServ" +
"er #ClientAccessServer\").addClass(\"spinnerbg\");\r\n        $(\"form#ExchangeServ" +
"er #PublicFolderServer\").addClass(\"spinnerbg\");\r\n        $(\"form#ExchangeSer" +
"ver #DomainController\").addClass(\"spinnerbg\");\r\n\r\n        $(\'form#ExchangeSe" +
"rver #MailboxServerDetails\').empty();\r\n        $(\'form#ExchangeServer #ClientA" +
"ccessServer\').empty();\r\n        $(\'form#ExchangeServer #DomainController\').em" +
"pty();\r\n\r\n        var exchangeServerType = $(\'form#ExchangeServer #SelectedEx" +
"changeServerType\').val();\r\n        var hostName = $(\'form#ExchangeServer #Host" +
"Name\').val();\r\n        var userName = $(\'form#ExchangeServer #AdministratorLo" +
"gin\').val();\r\n        var userPassword = $(\'form#ExchangeServer #Administrato" +
"rPassword\').val();\r\n        var isConnected = \"\";\r\n        var errorCode = " +
"\"\";\r\n\r\n        var url = Common.MakeUrl(\"ExchangeServer/CheckExchangeServer" +
"Connection\");\r\n        $.getJSON(url, {\r\n            serverIp: \'");

#line 156 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
            // Starts the main connection check. On success it shows the connected sections, fills
            // the mailbox and client access lists, fills public folders for exchange2010, loads
            // the domain controllers and sets serverConnection to 'true'.
            Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

#line default
#line hidden

// Success here requires isConnected to be exactly "true", case included, whereas the directory
// check lowercases first. The public folder block is shown only for the type value "exchange2010"
// and hidden for every other type. #DomainController gets its spinner back before the lists are
// requested.
WriteLiteral(@"',
            exchangeServerType: exchangeServerType,
            hostName: hostName,
            userName: userName,
            userPassword: userPassword

        }, function (statusData) {
            isConnected = statusData.isConnected;
            errorCode = statusData.ErrorCode;
            if (isConnected != null && isConnected != """" && isConnected == ""true"") {
                Layout.HidePopupStatusMsg();
                $(""form#ExchangeServer #connect"").removeClass(""spinnerbg"");
                $('form#ExchangeServer .connected_successfully').show();

                $(""form#ExchangeServer #DomainController"").addClass(""spinnerbg"");

                if (exchangeServerType == ""exchange2010"") {
                    $(""form#ExchangeServer .publicfolderserver"").show();
                } else {
                    $(""form#ExchangeServer .publicfolderserver"").hide();

                }

                var exchangeServersUrl = Common.MakeUrl(""ExchangeServer/GetExchangeServers"");
                $.getJSON(exchangeServersUrl, {
                    serverIp: '");

#line 190 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                         // Sends the same address, type and credentials as the connection check.
                         // Each server's IsMbxServer and IsCAServer flags are lowercased as
                         // strings before comparing, so true and "True" both count. A server with
                         // both flags lands in both the mailbox details and the client access
                         // list.
                         Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

#line default
#line hidden

WriteLiteral(@"',
                    exchangeServerType: exchangeServerType,
                    hostName: hostName,
                    userName: userName,
                    userPassword: userPassword

                }, function (exchangeServersData) {
                    $(exchangeServersData).each(function () {

                            if (this.IsMbxServer.toString().toLowerCase() == ""true"") {
                                var mbxSpanCaption = $('<span/>').addClass('col-sm-4 control-label').html('');
                                var mbxSpanValue = $('<span />').addClass('col-sm-8 control-container').html(this.DisplayName + '  (' + this.IpAddress + ')');
                                $('form#ExchangeServer #MailboxServerDetails').append(mbxSpanCaption);
                                $('form#ExchangeServer #MailboxServerDetails').append(mbxSpanValue);
                            }
                            if (this.IsCAServer.toString().toLowerCase() == ""true"") {
                                var option = $('<option />');
                                if (""");

#line 212 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                               // Model.ClientAccessServer sits inside a double-quoted JS literal
                               // and is compared with each server's IpAddress to choose the
                               // preselected option.
                               Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.ClientAccessServer)));

#line default
#line hidden

// Client access options use IpAddress as the value and DisplayName as the text, so the posted
// ClientAccessServer is an address. The saved value preselects an option only when it equals one
// of the returned IpAddress values.
WriteLiteral(@""" == this.IpAddress) {
                                    option.attr('Selected', 'selected');
                                }
                                option.attr('value', this.IpAddress).text(this.DisplayName);
                                $('form#ExchangeServer #ClientAccessServer').append(option);
                            }
                        }
                    );
                    $(""form#ExchangeServer #MailboxServerDetails"").removeClass(""spinnerbg"");
                    $(""form#ExchangeServer #ClientAccessServer"").removeClass(""spinnerbg"");

                });
                if (exchangeServerType == ""exchange2010"") {
                    var exchangePublicFolderUrl = Common.MakeUrl(""ExchangeServer/GetExchangePublicFolderServers"");
                $.getJSON(exchangePublicFolderUrl, {
                    serverIp: '");

#line 232 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                         // Sent right after the GetExchangeServers request without waiting for it.
                         // The two callbacks fill different elements, so the order in which they
                         // return does not matter.
                         Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

#line default
#line hidden

WriteLiteral(@"',
                    exchangeServerType: exchangeServerType,
                    hostName: hostName,
                    userName: userName,
                    userPassword: userPassword

                }, function (exchangeServersData) {
                    $(exchangeServersData).each(function () {

                        //if (this.IsMbxServer.toString().toLowerCase() == ""true"") {
                        //    var mbxSpanCaption = $('<span/>').addClass('col-sm-4 control-label').html('');
                        //    $('form#ExchangeServer #MailboxServerDetails').append(mbxSpanCaption);
                        //}
                        //if (this.IsCAServer.toString().toLowerCase() == ""true"") {
                        var option = $('<option />');
                        if (""");

#line 248 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                       // The saved PublicFolderServer is compared with each returned server's
                       // IpAddress to decide which option is preselected.
                       Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.PublicFolderServer)));

#line default
#line hidden

WriteLiteral(@""" == this.IpAddress) {
                            option.attr('Selected', 'selected');
                        }
                        option.attr('value', this.DispalyName).text(this.DisplayName);
                        $('form#ExchangeServer #PublicFolderServer').append(option);
                        //}
                    }
                    );
                    $(""form#ExchangeServer #PublicFolderServer"").removeClass(""spinnerbg"");

                });
                }
                var multipleDomains = """);

#line 256 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                 // The saved controller list, comma separated, goes to
                                 // GetExchangeDomainControllers as enabledDomains.
                                 Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.DomainController)));

#line default
#line hidden

WriteLiteral(@""";
                var exchangeDcUrl = Common.MakeUrl(""ExchangeServer/GetExchangeDomainControllers"");
                var dcs = """);

#line 257 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                      Write(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.DomainController)));

#line default
#line hidden

WriteLiteral(@""".split(',');
                $.ajax({
                    type: ""GET"",
                    url: exchangeDcUrl,
                    data: { serverIp: '");

#line 259 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                 // The returned controller HTML replaces the content of
                                 // #DomainController. ConnectExchangeServer emptied that div when
                                 // it began, so checkboxes from an earlier run never survive into
                                 // the new list.
                                 Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

#line default
#line hidden

// Right after the controller request is sent, serverConnection becomes 'true' and #connect is
// disabled. Save is enabled and then rechecked against both flags, so it stays enabled only when
// adConnection is already 'true', as after an earlier passed Verify; otherwise it ends disabled.
// The spinner on #DomainController is removed both here and in the success callback.
WriteLiteral(@"', exchangeServerType: exchangeServerType, hostName: hostName, userName: userName, userPassword: userPassword, enabledDomains: multipleDomains },
                    success: function (data) {
                        $(""#DomainController"").html(data);

                    $(""form#ExchangeServer #DomainController"").removeClass(""spinnerbg"");

                    }
                });
                $(""form#ExchangeServer #DomainController"").removeClass(""spinnerbg"");

                $(""form#ExchangeServer #SaveSettings"").removeAttr('disabled');
                $(""form#ExchangeServer #serverConnection"").val('true');
                $(""form#ExchangeServer #connect"").attr('disabled', 'disabled');


                if ($(""form#ExchangeServer #adConnection"").val() == ""true"" && $(""form#ExchangeServer #serverConnection"").val() == ""true"") {
                    $(""form#ExchangeServer #SaveSettings"").removeAttr('disabled');

                } else {
                    $(""form#ExchangeServer #SaveSettings"").attr(" +
"\'disabled\', \'disabled\');\r\n                }\r\n                if ($(\"form#Exchan" +
"geServer #OwaAccessUrl\").val() == \"\") {\r\n                    $(\"form#Exchange" +
"Server #OwaAccessUrl\").val(\"https://\" + hostName + \"/OWA\");\r\n                " +
"}\r\n\r\n                //Servers.ToggleUponAdModeSelection();\r\n\r\n\r\n            " +
"    $(\"form#ExchangeServer #exchangeEnabledServers\").load(\"/ExchangeServer/Ge" +
"tExchangeServersCheckboxList\", { \'selectedServerIp\': \"");

#line 283 "..\..\Views\ServerRoles\ExchangeServerRoleSettings.cshtml"
                                                                                // jQuery .load with a data object sends a POST. The
                                                                                // current server address goes as selectedServerIp,
                                                                                // primaryExchangeServersIpsList is sent empty, and
                                                                                // the returned HTML replaces the content of
                                                                                // #exchangeEnabledServers.
                                                                                Write(Html.Raw(HttpUtility.JavaScriptStringEncode(serverIP)));

#line default
#line hidden

// The same OWA default is applied again right after the request is sent, so the field fills even
// before the response arrives. On failure, ServerRoles/RenderResultMessage is requested with the
// returned error code and the dialog stays open.
WriteLiteral("\", \'primaryExchangeServersIpsList\': \"\" }, function () { });\r\n            " +
"}\r\n            else {\r\n                $.get(\"/ServerRoles/RenderResultMess" +
"age?success=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", f" +
"unction () { });\r\n                $(\"form#ExchangeServer #MailboxServerDetail" +
"s\").removeClass(\"spinnerbg\");\r\n                $(\"form#ExchangeServer #ClientAc" +
"cessServer\").removeClass(\"spinnerbg\");\r\n                $(\"form#ExchangeServer" +
" #DomainController\").removeClass(\"spinnerbg\");\r\n            }\r\n            $(" +
"\"form#ExchangeServer #connect\").removeClass(\"spinnerbg\");\r\n\r\n        });\r\n\r\n  " +
"      var hostIp = $(\"form#ExchangeServer #HostName\").val();\r\n        if (hos" +
"tIp != \"\" && $(\"form#ExchangeServer #OwaAccessUrl\").val() == \"\")\r\n            $" +
"(\"form#ExchangeServer #OwaAccessUrl\").val(\"https://\" + hostIp + \"/OWA\");\r\n\r\n    " +
"}\r\n\r\n    var proxyValue = $(\"#ProxyServer\").val();\r\n    if (proxyValue != \"\" " +
"&& proxyValue != null) {\r\n        $(\'#ishubrid\').prop(\'checked\', true);\r\n     " +
"   $(\"#dicPS\").show();\r\n    }\r\n\r\n    $(\'#ishybrid\').change(function () {\r\n      " +
"  if ($(this).is(\':checked\')) {\r\n            $(\"#dicPS\").show();\r\n        }\r\n" +
"        else {\r\n            $(\"#dicPS\").hide();\r\n        }\r\n    });\r\n\r\n    ////a" +
"dvanced settings toggle\r\n    //$(document).ready(function () {\r\n    //    $" +
"(\"#segOuterDiv\").click(function () {\r\n    //        $(\"#segInnerDiv\").slideTog" +
"gle(\"slow\");\r\n\r\n    //        if ($(\"#segfav\").hasClass(\"fa-chevron-down\")) {\r\n  " +
"  //            $(\"#segfav\").removeClass(\"fa-chevron-down\");\r\n    //          " +
"  $(\"#segfav\").addClass(\"fa-chevron-up\");\r\n    //        } else {\r\n    //      " +
"      $(\"#segfav\").removeClass(\"fa-chevron-up\");\r\n    //            $(\"#segfav\"" +
").addClass(\"fa-chevron-down\");\r\n    //        }\r\n    //    });\r\n    //});\r\n    /" +
"/$(document).ready(function () {\r\n    //    $(\"#segfav\").click(function () {" +
"\r\n    //        if ($(\"#segfav\").hasClass(\"fa-chevron-down\")) {\r\n    //       " +
"     $(\"#segfav\").removeClass(\"fa-chevron-down\");\r\n    //            $(\"#segfav\")" +
".addClass(\"fa-chevron-up\");\r\n    //        } else {\r\n    //            $(\"#segfa" +
"v\").removeClass(\"fa-chevron-up\");\r\n    //            $(\"#segfav\").addClass(\"fa" +
"-chevron-down\");\r\n    //        }\r\n    //    });\r\n    //});\r\n\r\n\r\n    //fa-chevron" +
"-up isko toggle krna h fa-chevron-down\r\n    function CheckNetworkPathConnecti" +
"vity() {\r\n        $(\"form#ExchangeServer #SaveSettings\").attr(\'disabled\', \'dis" +
"abled\');\r\n        $(\"form#ExchangeServer #networkverify\").addClass(\"spinnerb" +
"g\");\r\n        var serverPath = $(\'form#ExchangeServer #SharedNetworkPath\')." +
"val();\r\n        var userName = $(\'form#ExchangeServer #SharedNetworkPathUser\'" +
").val();\r\n        var userPassword = $(\'form#ExchangeServer #SharedNetworkPat" +
"hPassword\').val();\r\n        var isConnected = \"\";\r\n        var errorCode = " +
"\"\";\r\n        var url = Common.MakeUrl(\"ServerRoles/CheckSahredNetworkPathConn" +
"ectivity\");\r\n        $.getJSON(url, {\r\n            serverSharedPath: server" +
"Path,\r\n            userName: userName,\r\n            userPassword: userPassw" +
"ord\r\n\r\n        }, function (statusData) {\r\n            isConnected = statusDat" +
"a.isConnected;\r\n            errorCode = statusData.ErrorCode;\r\n            if" +
" (isConnected != null && isConnected != \"\" && isConnected == \"true\") {\r\n       " +
"         Layout.HidePopupStatusMsg();\r\n                $(\"form#ExchangeServer #" +
"networkverify\").removeClass(\"spinnerbg\");\r\n                $(\'form#ExchangeServe" +
"r .connected_successfully\').show();\r\n                $(\"form#ExchangeServer #S" +
"aveSettings\").removeAttr(\'disabled\');\r\n\r\n\r\n                }\r\n            else {\r" +
"\n                $.get(\"/ServerRoles/RenderResultMessage?success=false&errorCod" +
"e=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n       " +
"         $(\"form#ExchangeServer #MailboxServerDetails\").removeClass(\"spinnerbg" +
"\");\r\n                $(\"form#ExchangeServer #ClientAccessServer\").removeClass" +
"(\"spinnerbg\");\r\n                $(\"form#ExchangeServer #DomainController\").rem" +
"oveClass(\"spinnerbg\");\r\n            }\r\n            $(\"form#ExchangeServer #ne" +
"tworkverify\").removeClass(\"spinnerbg\");\r\n\r\n        });\r\n    }\r\n</script>\r\n\r\n\r\n\r" +
"\n\r\n");

        }
    }
}
#pragma warning restore 1591
