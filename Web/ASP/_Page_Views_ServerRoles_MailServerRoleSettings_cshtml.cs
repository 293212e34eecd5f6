/*
 * Renders the mail server role settings dialog as an AJAX form that posts to SaveMailSettings on
 * ServerRoles and binds to a MailServerRole model. Execute writes the markup in document order:
 * hidden ids taken from ViewData, rows common to every server type, then one hidden block per
 * server type, grouped under Windows and Linux containers. The local platform string and serverIp
 * are set inside the form block and read later by the browse editors and the closing script. The
 * script then shows the blocks that fit the platform and the selected type, and wires change
 * handlers for the checkboxes, the type list and the database radios.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden

    #line 1 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using System;
    
    #line default
    #line hidden
    #line 2 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    #line 3 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Async;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    #line 4 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    
    #line 5 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 6 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 9 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
    using BRARENEX.Web.Models.ServerRoles;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// View page typed to MailServerRole. Model is read for field values and also written to during
    /// rendering, when the confirm-password properties are prefilled.
    /// </summary>
    public class _Page_Views_ServerRoles_MailServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.MailServerRole>
    {
        public _Page_Views_ServerRoles_MailServerRoleSettings_cshtml()
        {
        }
        /// <summary>
        /// Reads the request's application object and casts it to global_asax. The cast throws
        /// InvalidCastException if the running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
#line hidden
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the whole response in one pass. Write HTML-encodes plain strings and passes
        /// MvcHtmlString helper output through unchanged. WriteLiteral emits raw markup. Statements
        /// run in the order they appear, so any Model change must come before the helper that
        /// renders that property.
        /// </summary>
        public override void Execute()
        {
            
            #line 14 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
  
    // Starts empty and is reassigned inside the form block. The script after the form reads it, so
    // it is declared outside that block to stay in scope.
    var platform = "";
    // The OnBegin and OnComplete strings are JavaScript that the unobtrusive AJAX script runs on
    // the client. The loading indicator is switched on when the POST starts and off when it
    // finishes, whether the request succeeds or fails.
    var ajaxOptions = new AjaxOptions
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 25 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
 // BeginForm writes the opening form tag now, and disposing it at the closing brace writes the
 // closing tag. Every field up to the Save and Cancel buttons is therefore inside the form. The id
 // MailServer is the selector that the closing script uses for every handler and for validation
 // parsing.
 using (Ajax.BeginForm("SaveMailSettings", "ServerRoles", ajaxOptions, htmlAttributes: new { @class = "form-horizontal", @id="MailServer", name="MailServer" }))
{

            
            #line default
            #line hidden
            
            #line 25 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                                                                                                                        
    // Server address from ViewData, HTML-encoded. It is only passed on as the Ip of each browse
    // editor below, so those editors receive the encoded form of the string.
    string serverIp = Html.Encode(ViewData["serverIP"]);
    // Decides which web mail help label appears and is handed to the browse editors and the client
    // script. A value such as "Linux" selects the Linux help text, and any other value, including
    // empty, selects the Windows one.
    platform = Html.Encode(ViewData["platform"]);

            
            #line default
            #line hidden
            
            #line 32 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
// These three hidden inputs are not model-bound. They carry the ViewData ids back to the
// controller with the posted form so the save can identify the server and role.
Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));

            
            #line default
            #line hidden
            
            #line 33 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

            
            #line default
            #line hidden
            
            #line 34 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
// Posted back as getLinuxPacket alongside the two ids.
Write(Html.Hidden("getLinuxPacket", Html.Encode(ViewData["getLinuxPacket"])));

            
            #line default
            #line hidden
            WriteLiteral("    <h3");
            WriteLiteral(" class=\"section-heading\"");
            WriteLiteral(">");
            
            #line 35 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                       Write(Localizer.T(Html,"mail-server", "GeneralSettings"));

            
            #line default
            #line hidden
            WriteLiteral("</h3>\r\n");
            
            #line 36 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
// The list's options come from Model.MailServerTypes, and the one matching SelectedMailServerType
// is preselected. DropDownListFor names the element SelectedMailServerType, and the closing script
// uses that id to switch field blocks whenever the choice changes.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "MailServerType"), Html.DropDownListFor(x => x.SelectedMailServerType, Model.MailServerTypes, new { @class = "form-control SelectBox" })));

            
            #line default
            #line hidden
            
            #line 37 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
// The mandatory class and the validation message span sit beside the ServerIp input. Any
// client-side rules come from attributes the helper emits from the model's metadata.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ServerIPAddress"), Html.TextBoxFor(model => model.ServerIp, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ServerIp)));

            
            #line default
            #line hidden
            
            #line 38 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
// A null or empty MailAccessUrl is rendered as an empty value. The empty placeholder and maxlength
// objects still produce the attributes, with blank values.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "WebMailAccessURL"), Html.TextBox("MailAccessUrl", (String.IsNullOrEmpty(Model.MailAccessUrl) ? "" : Model.MailAccessUrl), new { @class = "form-control", @placeholder = "", @maxlength = "", @type= "text" })));

            
            #line default
            #line hidden
            
            #line 39 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
            
            
            #line default
            #line hidden
            
            #line 39 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
             // Comparison uses the upper-cased string, so "linux", "Linux" and "LINUX" all take
             // this branch. Exactly one of the two help labels is rendered.
             if(platform.ToUpperInvariant() == "LINUX"){
            
            #line default
            #line hidden
            
            #line 40 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow("", Html.Label("webmailLabelLinux", Localizer.T(Html,"mail-server", "WebMailHelpLinux"), new { style="font-weight:normal;" })));

            
            #line default
            #line hidden
            
            #line 41 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
            }
            else
            {

            
            #line default
            #line hidden
            
            #line 42 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
Write(SharedHelpers.RenderFormRow("", Html.Label("webmailLabelWindows", Localizer.T(Html,"mail-server", "WebMailHelpWindows"), new { style = "font-weight:normal;" })));

            
            #line default
            #line hidden
            
            #line 43 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
            }
            
            #line default
            #line hidden
            // Every block below starts with display none. The class list on each inner div names
            // the mail server types it belongs to, so one block can serve several types. Client
            // code reveals the blocks whose class matches the selected type.
            WriteLiteral("     <div");
            WriteLiteral(" id=\"ParentDivMail\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"windowsMailServerOptions\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"imail icewarp smartermail\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 46 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Port field shown for the three types listed on the enclosing div.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ServerPort"), Html.TextBoxFor(model => model.Port, new {@class = "form-control mandatory control-verysmall", @placeholder="", @maxlength="", @type="text" }), Html.ValidationMessageFor(model => model.Port)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n");
            
            #line 48 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
            
            #line default
            #line hidden
            
            #line 48 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
             // The option values are the strings false and true rather than scheme names, so the
             // posted choice can bind to IsHttps. The displayed text Http or Https has no effect
             // on what is submitted.
             var ServerSchemes = new List<SelectListItem>();
                var http = new SelectListItem();
                http.Text = "Http";
                http.Value = "false";
                ServerSchemes.Add(http);
                // A new instance is assigned before reuse, so the list holds two distinct items.
                // Changing the second item's fields does not alter the first.
                http = new SelectListItem();
                http.Text = "Https";
                http.Value = "true";
                ServerSchemes.Add(http);

            
            #line default
            #line hidden
            WriteLiteral("\r\n            <div");
            WriteLiteral(" class=\"smartermail\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 56 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // The selected scheme is the item whose value matches the model's IsHttps value.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ServerScheme"), Html.DropDownListFor(model => model.IsHttps, ServerSchemes, new {@class = "form-control mandatory control-small" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n\r\n                <div");
            WriteLiteral(" class=\"smartermail\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                    ");
            
            #line 60 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "AdminUser"), Html.TextBoxFor(model => model.AdminUser, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.AdminUser)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                    ");
            
            #line 61 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                // The checkbox always starts unchecked. MVC turns data_superior into the
                // data-superior attribute. Html.CheckBox also emits a hidden false input with the
                // same name, so the field is posted even when it stays unchecked.
                Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html,"mail-server", "ChangePassword"),
                            Html.CheckBox("ChangePassword", false, new { @class = "superior", data_superior = "ChangePassword" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                    <div");
            // The class name is built from the data-superior value of the checkbox above. The
            // ShowHideFields handler uses it to show or hide this block as that box changes, and
            // once at load.
            WriteLiteral(" class=\"dependent-on-ChangePassword\"");
            WriteLiteral(">\r\n                        <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                            <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">");
            
            #line 64 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                          Write(Localizer.T(Html,"mail-server", "AdminPassword"));

            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n                            <div");
            WriteLiteral(" class=\"col-sm-8\"");
            WriteLiteral(">\r\n                                <span");
            WriteLiteral(" class=\"control-container\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                                    ");
            
            #line 66 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                               // EditorFor picks the template from AdminPassword's metadata, so
                               // the input type, for example password, is decided by the model
                               // rather than here.
                               Write(Html.EditorFor(model => model.AdminPassword));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                                </span>\r\n");
            WriteLiteral("                                ");
            
            #line 68 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                           Write(Html.ValidationMessageFor(model => model.AdminPassword));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                            </div>\r\n                        </div>\r\n");
            
            #line 71 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 71 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                         if (!string.IsNullOrEmpty(Model.AdminPassword))
                        {
                            Model.ConfirmAdminPassword = Model.AdminPassword;
                        }

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 75 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                   // Renders the confirm field after the copy above has set its value.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmAdminPassword), Html.ValidationMessageFor(model => model.ConfirmAdminPassword), true));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                    </div>\r\n                </div>\r\n\r\n                <div");
            // Admin URL field shared by four server types. It uses the same null-to-empty handling
            // as the access URL.
            WriteLiteral(" class=\"imail icewarp mailenable mdaemon\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                    ");
            
            #line 79 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "WebMailAdminURL"), Html.TextBox("MailAdminUrl", (String.IsNullOrEmpty(Model.MailAdminUrl) ? "" : Model.MailAdminUrl), new {@class = "form-control", @placeholder="", @maxlength="", @type="text" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                </div>\r\n                <div");
            WriteLiteral(" class=\"imail\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n                    <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                        <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">");
            
            #line 82 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                              Write(Localizer.T(Html,"mail-server", "UserDatabaseType"));

            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n                        <div");
            WriteLiteral(" class=\"col-sm-7 radioButtonsContainer\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                            ");
            
            #line 84 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                        // Both radios share the name Database, so only one value is posted. The
                        // first always asks to be checked. The second asks only when Database is
                        // "ExternalDB" in any letter case, for example "externaldb". When both
                        // carry the checked attribute, the browser keeps the later one in the
                        // group checked, so a stored external choice wins.
                        Write(Html.RadioButton("Database", "IMailDB", true));

            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 84 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                     Write(Localizer.T(Html,"mail-server", "IMailDB"));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                            ");
            
            #line 85 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                        Write(Html.RadioButton("Database", "ExternalDB", !string.IsNullOrEmpty(Model.Database) && Model.Database.ToUpperInvariant() == "EXTERNALDB"));

            
            #line default
            #line hidden
            WriteLiteral(" ");
            
            #line 85 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                                                                               Write(Localizer.T(Html,"mail-server", "ExternalDB"));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n\r\n                    <div");
            // Container for the external database fields. The closing script binds
            // ToggleValuesUponDbType to the radios above rather than using the superior checkbox
            // mechanism for this block.
            WriteLiteral(" class=\"dependent-on-ExternalDatabase\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                        ");
            
            #line 88 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                   // Path text box, with null shown as empty. Unlike the DSN fields it has no
                   // validation message.
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ExternalDBDLL"), Html.TextBox("ExternalDllPath", (String.IsNullOrEmpty(Model.ExternalDllPath) ? "" : Model.ExternalDllPath), new{@class = "form-control" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 89 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ODBCSystemDSN"), Html.TextBoxFor(model => model.SystemDsn, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SystemDsn)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 90 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                   Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "DSNUserName"), Html.TextBoxFor(model => model.DsnUsername, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DsnUsername)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                        ");
            
            #line 91 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                    // Uses its own name, ChangePasswordIMail, so its dependent block opens and
                    // closes independently of the admin password checkbox above.
                    Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html,"mail-server", "ChangePassword"),
                                            Html.CheckBox("ChangePasswordIMail", false, new { @class = "superior", data_superior = "ChangePasswordIMail" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                        <div");
            // Visibility follows the ChangePasswordIMail checkbox through the same class-name
            // convention.
            WriteLiteral(" class=\"dependent-on-ChangePasswordIMail\"");
            WriteLiteral(">\r\n                            <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                                <label");
            WriteLiteral(" class=\"col-sm-4 control-label\"");
            WriteLiteral(">");
            
            #line 94 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                              Write(Localizer.T(Html,"mail-server", "DSNPassword"));

            
            #line default
            #line hidden
            WriteLiteral("</label>\r\n                                <div");
            WriteLiteral(" class=\"col-sm-7\"");
            WriteLiteral(">\r\n                                    <span");
            WriteLiteral(" class=\"control-container\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                                        ");
            
            #line 96 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                   Write(Html.EditorFor(model => model.DsnPassword));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                                    </span>\r\n");
            WriteLiteral("                                    ");
            
            #line 98 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                               Write(Html.ValidationMessageFor(model => model.DsnPassword));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                                </div>\r\n                            </div>\r\n");
            
            #line 101 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                            // Same prefill as the admin password, placed before the confirm DSN
                            // field so both inputs start equal. An empty DsnPassword leaves
                            // ConfirmDsnPassword unchanged.
                            if (!string.IsNullOrEmpty(Model.DsnPassword))
                            {
                                Model.ConfirmDsnPassword = Model.DsnPassword;
                            }

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                            ");
            
            #line 105 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                       Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmDsnPassword), Html.ValidationMessageFor(model => model.ConfirmDsnPassword), true));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                        </div>\r\n\r\n                    </div>\r\n\r\n");
            WriteLiteral("                    ");
            
            #line 111 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               // Checked when ListAdministrator is "true" in any letter case, and unchecked for
               // null, empty or any other string. The box posts under ListAdministratorCheck, not
               // under the model property name.
               Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html,"mail-server", "EnableListAdministration"), Html.CheckBox("ListAdministratorCheck", (!string.IsNullOrEmpty(Model.ListAdministrator) && Model.ListAdministrator.ToUpperInvariant() == "TRUE"), new { @class = "bindingCheckbox", data_superior = "ListAdministrator" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                    ");
            
            #line 112 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               // The input that actually posts under the name ListAdministrator. Its value
               // argument here is empty, and it carries the bindingCheckbox link named by the
               // checkbox's data-superior.
               Write(Html.Hidden("ListAdministrator", ""));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                    ");
            
            #line 113 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "RootForwardAddress"), Html.TextBoxFor(model => model.RootAddress, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.RootAddress)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                </div>\r\n\r\n                <div");
            WriteLiteral(" class=\"mailmax\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                    ");
            
            #line 117 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "DSNUseMailMaxDsnNamePathrName"), Html.TextBoxFor(model => model.VirtualDirPath, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.VirtualDirPath)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                    ");
            
            #line 118 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               // InstallPath uses the Browse editor template. The BrowseModel is passed as
               // additional view data with the current path, the encoded server address and the
               // platform. Folder-type fields here pass SkipFiles true, and file-type fields below
               // pass false.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "MailMaxInstallPath"),Html.Editor("InstallPath", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = Model.InstallPath, Ip = serverIp, ServerType = platform, SkipFiles=true } }), Html.ValidationMessageFor(model => model.InstallPath)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                    ");
            
            #line 119 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "MailMaxDSN"), Html.TextBoxFor(model => model.DsnName, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DsnName)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                </div>\r\n\r\n                <div");
            WriteLiteral(" class=\"icewarp\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            
            #line 123 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                     // Option values VirtualIP and AllAvailable are what MerakIpBinding receives
                     // on post. The one matching the model's current value is preselected.
                     var ipBindingsTypes = new List<SelectListItem>();
                    var type = new SelectListItem();
                    type.Text = "Virtual IP";
                    type.Value = "VirtualIP";
                    // virtualIp and all are further references to the same instances, so each list
                    // entry is a distinct object even though type is reused.
                    SelectListItem virtualIp = type;
                    ipBindingsTypes.Add(virtualIp);
                    type = new SelectListItem();
                    type.Text = "All Available";
                    type.Value = "AllAvailable";
                    SelectListItem all = type;
                    ipBindingsTypes.Add(all);

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                    ");
            
            #line 134 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               // Carries buttonStateChanger alongside the mandatory marker.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "IceWarpIPBindings"), 
                                                    Html.DropDownListFor(x => x.MerakIpBinding, ipBindingsTypes, 
                                                        new { @class = "form-control mandatory buttonStateChanger mandatory" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                    ");
            WriteLiteral("\r\n                </div>\r\n                <div");
            WriteLiteral(" class=\"mdaemon\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                    ");
            
            #line 140 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
               // Port field for the single server type named on the enclosing div.
               Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "MDaemonServerPort"), Html.TextBoxFor(model => model.MDaemonPort, new {@class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.MDaemonPort)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n                </div>\r\n</div>\r\n        <div");
            // Linux-side counterpart of the Windows container. Its inner blocks are also hidden
            // until the client script picks them by type.
            WriteLiteral(" class=\"linuxMailServerOptions\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"sendmail exim postfix\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 148 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Browse editor for a file path, so SkipFiles is false. The cssclass entry in the
           // additional view data marks it mandatory, and a null ConfFilePath is passed as empty.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "ConfFilePath"),Html.Editor("ConfFilePath", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.ConfFilePath) ? Model.ConfFilePath : ""), Ip = serverIp, ServerType = platform, SkipFiles=false }, cssclass="mandatory" }), Html.ValidationMessageFor(model => model.ConfFilePath)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                ");
            
            #line 149 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "MailPIDFile"),Html.Editor("MailPidFile", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.MailPidFile) ? Model.MailPidFile : ""), Ip = serverIp, ServerType = platform, SkipFiles=false }, cssclass="mandatory" }), Html.ValidationMessageFor(model => model.MailPidFile)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n\r\n            <div");
            WriteLiteral(" class=\"qmail\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 153 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Directory pickers pass SkipFiles true, unlike the file pickers in the block above.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "VPOPHomeDirectory"),Html.Editor("VpopHomeDirectory", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.VpopHomeDirectory) ? Model.VpopHomeDirectory : ""), Ip = serverIp, ServerType = platform, SkipFiles=true  }, cssclass="mandatory" }), Html.ValidationMessageFor(model => model.VpopHomeDirectory)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                ");
            
            #line 154 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "QMailHomeDirectory"),Html.Editor("QmailHomeDirectory", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.QmailHomeDirectory) ? Model.QmailHomeDirectory : ""), Ip = serverIp, ServerType = platform, SkipFiles=true }, cssclass="mandatory" }), Html.ValidationMessageFor(model => model.QmailHomeDirectory)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n\r\n            <div");
            WriteLiteral(" class=\"postfix\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 158 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "DovecotConfFile"),Html.Editor("DovecotConfFile", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.DovecotConfFile) ? Model.DovecotConfFile : ""), Ip = serverIp, ServerType = platform, SkipFiles=false  }, cssclass="mandatory" }), Html.ValidationMessageFor(model => model.DovecotConfFile)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                ");
            
            #line 159 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Passes an empty cssclass and renders no validation message, so this field is not
           // marked mandatory, unlike DovecotConfFile.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "DovecotServiceFile"),Html.Editor("DovecotServiceFile", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.DovecotServiceFile) ? Model.DovecotServiceFile : ""), Ip = serverIp, ServerType = platform, SkipFiles=false }, cssclass="" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n            <div");
            WriteLiteral(" class=\"sendmail qmail exim postfix\"");
            WriteLiteral(" style=\"display: none\"");
            WriteLiteral(">\r\n");
            WriteLiteral("                ");
            
            #line 162 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Optional service file field shared by all four Linux types. Like the field above, it
           // passes an empty cssclass.
           Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"mail-server", "MailServiceFile"),Html.Editor("MailServiceFile", "Browse", new { BrowseModel = new BrowseModel { SelectedValue = (!String.IsNullOrEmpty(Model.MailServiceFile) ? Model.MailServiceFile : ""), Ip = serverIp, ServerType = platform, SkipFiles=false }, cssclass="" })));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                ");
            
            #line 163 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Checked when SmtpAuthentication equals "true" ignoring case. Both the checkbox (with
           // its own companion hidden false input) and the hidden field rendered next use the name
           // SmtpAuthentication. The posted form therefore carries several values under that one
           // key.
           Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html,"mail-server", "SMTPAuthentication"), Html.CheckBox("SmtpAuthentication", (!string.IsNullOrEmpty(Model.SmtpAuthentication) && Model.SmtpAuthentication.ToUpperInvariant() == "TRUE"), new { @class = "bindingCheckbox", data_superior = "SMTPAuthentication" }), Html.ValidationMessageFor(model => model.VirtualDirPath)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("                ");
            
            #line 164 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
           // Hidden field with an empty value that shares the SmtpAuthentication name with the
           // checkbox above.
           Write(Html.Hidden("SmtpAuthentication", ""));

            
            #line default
            #line hidden
            WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n");
            WriteLiteral("    <div");
            WriteLiteral(" class=\"hr-line-dashed\"");
            WriteLiteral("></div>\r\n");
            WriteLiteral("    <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">\r\n            <button");
            WriteLiteral(" type=\"submit\"");
            WriteLiteral(" name=\"SaveSettings\"");
            WriteLiteral(" id=\"SaveSettings\"");
            // The click handler runs before the browser submits, so the Servers script can adjust
            // field values before the AJAX POST reads them.
            WriteLiteral(" onclick=\"Servers.RemoveExtraValues();\"");
            WriteLiteral(" class=\"btn btn-primary\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-floppy-o\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 171 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                                                                                          Write(Localizer.T(Html,"add-message", "Save"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n            <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-white\"");
            // Plain button, not a submit button, so closing the dialog posts nothing.
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-ban\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 172 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                                                                                                                      Write(Localizer.T(Html,"add-message", "Cancel"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");
            
            #line 174 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
            }

            
            #line default
            #line hidden
            // The script comes after the form so every element it selects already exists when it
            // runs. Platform is written inside a quoted JavaScript string and selects the Windows
            // or Linux container.
            WriteLiteral("\r\n<script>\r\n    Servers.ShowHideMailServerElements(\"");
            
            #line 177 "C:\test\17.1\Portal\Areas\Portal\Views\ServerRoles\MailServerRoleSettings.cshtml"
                                   Write(platform);

            
            #line default
            #line hidden
            // ShowHideFields runs once for each superior checkbox to set the initial visibility,
            // then again on every change. The type list and radio handlers react to later user
            // choices. The final parse call registers validation rules for this form's data-val
            // attributes, which jQuery's unobtrusive validation otherwise reads only for markup
            // present when the page first loaded.
            WriteLiteral("\");\r\n    $(\'form#MailServer .superior\').each(Servers.ShowHideFields);\r\n    $(\'form" +
"#MailServer .superior\').change(Servers.ShowHideFields);\r\n    $(\'form#MailServer" +
" #SelectedMailServerType\').change(Servers.ToggleValuesUponMailServerType);\r\n    $" +
"(\'form#MailServer .radioButtonsContainer :radio\').change(Servers.ToggleValuesUpo" +
"nDbType);\r\n    $.validator.unobtrusive.parse(\'form#MailServer\');\r\n</script>\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
