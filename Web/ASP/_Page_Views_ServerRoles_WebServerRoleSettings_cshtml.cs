/*
 * Renders the web server role settings as one AJAX form that posts to SaveWebSettings on
 * ServerRoles, reading platform, server IP, server id, role id and the SNI flag from ViewData and
 * everything else from the model. Execute writes the markup strictly top to bottom. The
 * upper-cased platform string switches Windows-only and Linux-only sections on or off, while model
 * flags and null checks decide the optional sections. Several values are never edited here and
 * travel only through hidden inputs. The IP checkbox list, the FTP site select and the PHP version
 * tables are finished in the browser by the Servers calls in the closing script block.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using IHtmlString = System.Web.IHtmlString;


    /// <summary>
    /// Renders the web server role settings form for a WebServerRole model. Most sections depend on
    /// the "platform" value: "WINDOWS" and "LINUX" are compared in upper case, so any casing
    /// matches. A platform that is neither gets only the shared sections.
    /// </summary>
    public class _Page_Views_ServerRoles_WebServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.WebServerRole> {

/// <summary>
/// Holds no state of its own. Everything the page produces comes from Execute.
/// </summary>
public _Page_Views_ServerRoles_WebServerRoleSettings_cshtml()
{
}
protected global_asax ApplicationInstance
{
    get
    {
        // The cast assumes the running application class is global_asax. Any other application
        // type makes this getter throw InvalidCastException.
        return (global_asax)Context.ApplicationInstance;
    }
}
/// <summary>
/// Writes the whole view in document order, so the order of the calls below is the order of the
/// HTML. Write HTML-encodes its argument unless it is an IHtmlString, while WriteLiteral emits text
/// unchanged. That is why tag text goes through WriteLiteral or Html.Raw and data values go through
/// Write. Model must not be null: the Webspace row reads Model.Webspace, and many later rows read
/// model members directly, so a null model throws NullReferenceException early in rendering.
/// </summary>
public override void Execute()
{
Write("\r\n");


Write("\r\n");

// The AJAX post shows the layout's loading indicator when it starts and clears it when it
// completes, whether it succeeds or fails.
AjaxOptions ajaxOptions = new AjaxOptions {
            HttpMethod = "Post",
            OnBegin = "Layout.Loading(true);",
            OnComplete = "Layout.Loading(false);"
        }
;

// platform is HTML-encoded before any comparison. Every later branch uppercases this encoded
// string, so the ViewData value must be a plain word such as "Windows" or "Linux".
var platform = Html.Encode(ViewData["platform"]);
// serverIP is encoded once here and then used in three ways: as the hidden serverIpAddressHidden
// value, and as the Ip of every Browse editor, so each browse dialog looks at this server. A
// missing ViewData entry comes out as an empty string, like platform, and an empty platform
// matches neither the WINDOWS nor the LINUX tests.
var serverIP = Html.Encode(ViewData["serverIP"]);

// Convert.ToBoolean returns false for a missing (null) entry, which hides the SNI row. A string
// other than "True" or "False" throws FormatException.
bool sniEnabled = Convert.ToBoolean(ViewData["sniEnabled"]);
// serverId is posted back and also appended to the combobox and IP-list URLs below, so it must be
// set for those lookups to target the right server.
var serverId = Html.Encode(@ViewData["serverId"]);
// The using block writes the opening form tag now and the closing tag when it is disposed, so
// every input written before the closing brace belongs to this form. The id WebServer is what the
// closing script scopes all of its selectors to, so renaming it means changing every
// 'form#WebServer' selector too. The name attribute is also set to the same value.
using (Ajax.BeginForm("SaveWebSettings", "ServerRoles", ajaxOptions, new { @class = "form-horizontal", id = "WebServer", name="WebServer" }))
            {
                // roleId is read from ViewData, encoded and posted back unchanged, so the saved
                // settings carry the id of the role being edited. The page never shows it, and an
                // absent entry posts an empty value.
                Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));

BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SaveSettings");

// The same encoded serverId is posted here, put into both combobox URLs and written into the
// closing script's IP-list request. All of them therefore refer to one server, and changing how
// serverId is built changes all of them together.
Write(Html.Hidden("serverId", serverId));

// Carries the encoded server IP under its own field name. The browse editors receive the same
// string through their BrowseModel, so the posted value and the dialogs always agree.
Write(Html.Hidden("serverIpAddressHidden", serverIP));

// The stats type cannot be edited on this form. HiddenFor posts its current value so model binding
// keeps it on save. The stats section further down branches on this same value to choose which
// fields to render.
Write(Html.HiddenFor(m => m.StatServerType));

// Posted as a hidden value on every platform. On Windows the same value is only shown as a label
// in the FTP section. On Linux it also serves as the localization key for the FTP heading.
Write(Html.HiddenFor(m => m.SelectedFtpServerType));

// The client script at the end of the view reads this field by the id "Platfrom". The name here
// and the selector there must stay identical.
Write(Html.Hidden("Platfrom", platform));

// Each section heading is built in three steps: WriteLiteral emits the tag text, Html.Raw supplies
// the attribute unencoded, and Write emits the localized title encoded. The same pattern repeats
// for every heading and form group below.
WriteLiteral("    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "GeneralSettings"));

WriteLiteral("\r\n    </h3>\r\n");

// Web root browse. SkipFiles = true lets the browser pick folders only, unlike the config-file
// rows below, which use SkipFiles = false.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "WebRootPath"), Html.EditorFor(model => model.Webspace, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.Webspace, Ip = serverIP, ServerType = platform, SkipFiles = true }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.Webspace)));

                // Windows always posts "iis" as the web server type. Linux posts "apache" further
                // down. Any other platform posts no SelectedWebServerType.
                if (platform.ToUpperInvariant() == "WINDOWS")
                { Write(Html.Hidden("SelectedWebServerType", "iis")); }

                // sniEnabled comes from ViewData, not from the model, so the row's visibility and
                // the checkbox's checked state come from different sources. ViewData decides
                // whether the row exists, and Model.SniEnabled decides whether it starts ticked.
                if (sniEnabled)
                {

WriteLiteral("        <div");

Write(Html.Raw(" class=\"form-group \""));

WriteLiteral(">\r\n            <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">\r\n");

Write("                ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SniEnabled"));

WriteLiteral("\r\n            </label>\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n                <div");

Write(Html.Raw(" class=\"checkbox\""));

WriteLiteral(">\r\n                    <label>\r\n");

Write("                        ");

// CheckBoxFor writes a hidden input holding false after the checkbox, so an unticked box still
// posts SniEnabled=false. That pair exists only when the row is rendered, and without the row no
// SniEnabled value is posted at all.
Write(Html.CheckBoxFor(model => model.SniEnabled));

Write("\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"));

WriteLiteral("\r\n                    </label>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

                }

// The dedicated and shared SSL rows are read-only status rows shown on every platform. Each holds
// an icon whose classes come from a model flag, and neither row contains an input.
WriteLiteral("    <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n        <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DedicatedSSL"));

WriteLiteral("</label>\r\n        <div");

Write(Html.Raw(" class=\"col-sm-8 \""));

WriteLiteral(">\r\n            <p");

Write(Html.Raw(" class=\"form-control-static\""));

WriteLiteral("><i");

// The number in each tuple is an offset into the Razor source. It does not change the output. The
// icon only shows the model flag and posts no value.
WriteAttribute("class", Tuple.Create(" class=\'", 2399), Tuple.Create("\'", 2518), Tuple.Create(Tuple.Create("", 2407), Tuple.Create<System.Object, System.Int32>(Model.DedicatedSslenabled ? "tick-circle-sm fa fa-check-circle fa-2x" : "cross-circle-sm fa fa-times-circle", 2407), false));

WriteLiteral("></i></p>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n        <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SharedSSL"));

WriteLiteral("</label>\r\n\r\n        <div");

Write(Html.Raw(" class=\"col-sm-8 \""));

WriteLiteral(">\r\n            <p");

Write(Html.Raw(" class=\"form-control-static\""));

WriteLiteral("><i");

// Same icon pattern as the dedicated row: tick classes when SharedSslenabled is true and cross
// classes otherwise. The same flag later decides whether the shared SSL website picker is
// rendered, so this icon and that section always agree.
WriteAttribute("class", Tuple.Create(" class=\'", 2760), Tuple.Create("\'", 2876), Tuple.Create(Tuple.Create("", 2768), Tuple.Create<System.Object, System.Int32>(Model.SharedSslenabled ? "tick-circle-sm fa fa-check-circle fa-2x" : "cross-circle-sm fa fa-times-circle", 2768), false));

WriteLiteral("></i></p>\r\n        </div>\r\n    </div>\r\n");

                // The Linux block adds the Perl and cron status icons and the hidden web server
                // type "apache". Windows posted "iis" earlier, so each of the two known platforms
                // posts exactly one SelectedWebServerType. The comparison uses the encoded
                // platform upper-cased, so "linux" or "Linux" both match.
                if (platform.ToUpperInvariant() == "LINUX")
                {

WriteLiteral("        <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n            <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingPerl"));

WriteLiteral("</label>\r\n\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8 \""));

WriteLiteral(">\r\n                <p");

Write(Html.Raw(" class=\"form-control-static\""));

WriteLiteral("><i");

// Perl and cron status on Linux are display-only icons, so nothing about them is submitted from
// this block.
WriteAttribute("class", Tuple.Create(" class=\'", 3194), Tuple.Create("\'", 3305), Tuple.Create(Tuple.Create("", 3202), Tuple.Create<System.Object, System.Int32>(Model.PerlEnabled ? "tick-circle-sm fa fa-check-circle fa-2x" : "cross-circle-sm fa fa-times-circle", 3202), false));

WriteLiteral("></i></p>\r\n            </div>\r\n        </div>\r\n");

Write(Html.Hidden("SelectedWebServerType", "apache"));

WriteLiteral("        <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n            <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "CronJobs"));

WriteLiteral("</label>\r\n\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8 \""));

WriteLiteral(">\r\n                <p");

Write(Html.Raw(" class=\"form-control-static\""));

WriteLiteral("><i");

WriteAttribute("class", Tuple.Create(" class=\'", 3627), Tuple.Create("\'", 3735), Tuple.Create(Tuple.Create("", 3635), Tuple.Create<System.Object, System.Int32>(Model.CronJobs ? "tick-circle-sm fa fa-check-circle fa-2x" : "cross-circle-sm fa fa-times-circle", 3635), false));

WriteLiteral("></i></p>\r\n            </div>\r\n        </div>\r\n");

                }

                // Windows only: the domain controller toggle and its dependent fields.
                // Html.CheckBox writes a hidden false input as well, so DomainControllerEnabled
                // posts false when unticked. The dependent block below is rendered whatever the
                // checkbox state is; only its visibility changes.
                if (platform.ToUpperInvariant() == "WINDOWS")
                {

// A checkbox with class "superior" and data-superior="X" shows or hides the matching
// ".dependent-on-X" block through Servers.ShowHideFields, which is wired up at the end of the
// view. The two names must match.
Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DomainControllerManagement"), Html.CheckBox("DomainControllerEnabled", Model.DomainControllerEnabled, new { @class = "superior", data_superior = "DomainControllerEnabled" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("        <div");

Write(Html.Raw(" class=\"dependent-on-DomainControllerEnabled\""));

WriteLiteral(">\r\n");

Write("            ");

// The combobox loads its options from the URL for this server. A null or empty saved name becomes
// "", so nothing is preselected.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DomainControllerName"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
                    {
                    Id = "DomainControllerName",
                    Name = "DomainControllerName",
                    Url = "/WebServer/GetDomainControllers?serverId=" + serverId,
                    SelValue = (!string.IsNullOrEmpty(Model.DomainControllerName)) ? Model.DomainControllerName : ""
                    })));

Write("\r\n");

Write("            ");

// The domain controller fields sit inside the dependent block, so they are hidden while
// DomainControllerEnabled is unchecked.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DefaultOrganizationalUnit"), Html.EditorFor(model => model.DefaultOrganizationalUnit, "OUBrowse", new { @class = "form-control mandatory", Model = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.DefaultOrganizationalUnit }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.DefaultOrganizationalUnit)));

WriteLiteral("\r\n        </div>\r\n");

                }

WriteLiteral("    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "WebServerSettings"));

WriteLiteral("\r\n    </h3>\r\n");

// The IP-less domain row is a label in the left column and an empty div in the right. The id
// divServerIpsCheckboxList is the only link between this markup and the list requested in the
// closing script, so the id must not change without changing that script.
WriteLiteral("    <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n        <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "IPLessDomainIP"));

WriteLiteral("</label>\r\n        <div");

// This div starts empty. The script at the end fills it with the server's IP checkboxes, passing
// the saved IpLessDomainIp so those IPs can be marked.
Write(Html.Raw(" id=\"divServerIpsCheckboxList\""));

WriteLiteral("></div>\r\n    </div>\r\n");

                // Windows only. Html.CheckBox also writes a hidden false input, so
                // ApplicationPoolEnabled always posts true or false whenever this row is rendered.
                // On other platforms the field is not posted.
                if (platform.ToUpperInvariant() == "WINDOWS")
                { 

Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ApplicationPoolCreation"), Html.CheckBox("ApplicationPoolEnabled", Model.ApplicationPoolEnabled, new { @class = "superior", data_superior = "ApplicationPoolEnabled" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable")));
                }

                // The Linux-only rows follow: the port, then the config, PID and service file
                // paths. Each row sits behind its own upper-cased platform test, so on Windows
                // none of these inputs exist and none of these model values are posted.
                if (platform.ToUpperInvariant() == "LINUX")
                {

// The Linux port box has no validation message, unlike the path rows next to it.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "webserverport"), Html.TextBoxFor(model => model.WebServerPort, new { cssClass = "form-control control-verysmall" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DefaultLinWebServerPort")));
                }


                if (platform.ToUpperInvariant() == "LINUX")
                {

// SkipFiles = false lets the browse dialog pick a file, not just a folder. ServerType receives the
// encoded platform as ViewData supplied it, not upper-cased, so the dialog may see "Linux" or
// "LINUX" depending on the input.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ConfFilePath"), Html.EditorFor(model => model.ConfFilePath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.ConfFilePath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.ConfFilePath)));
                }

                if (platform.ToUpperInvariant() == "LINUX")
                {

// Same browse editor setup as the config path. It is marked mandatory and has a validation
// message, so client validation can flag it when it is left empty.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PIDFilePath"), Html.EditorFor(model => model.PidFilePath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PidFilePath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PidFilePath)));
                }

                if (platform.ToUpperInvariant() == "LINUX")
                {

// Unlike the two path rows above, this row passes an empty cssClass and no validation message, so
// the service file path is not marked mandatory and no error text is shown for it.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServiceFilePath"), Html.EditorFor(model => model.ServiceFilePath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.ServiceFilePath, Ip = serverIP, ServerType= platform, SkipFiles = false }, cssClass = "" })));
                }

                // The shared SSL website picker appears only when shared SSL is enabled. Otherwise
                // no SslEnabledWebsite field is posted.
                if (Model.SharedSslenabled)
                {

WriteLiteral("        <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("            ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SharedSSLSettings"));

WriteLiteral("\r\n        </h3>\r\n");

// The picker loads the server's websites from a URL that includes serverId. A null or empty saved
// website becomes "", so no entry is preselected, the same rule the domain controller combobox
// uses. Its Name is what the chosen website posts under.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SSLEnabledWebsite"), Html.Partial("AsyncCombobox", new BRARENEX.Web.Models.Shared.AsyncComboboxModel
                 {
                 Id = "SslEnabledWebsite",
                 Name = "SslEnabledWebsite",
                 Url = "/WebServer/GetServerWebsites?serverId=" + serverId,
                 SelValue = (!string.IsNullOrEmpty(Model.SslEnabledWebsite)) ? Model.SslEnabledWebsite : ""
                 })));
                }

// The automated SSL rows appear on every platform. Only the path row and the two explanatory notes
// inside the settings block below are limited to Linux.
WriteLiteral("    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AutomatedSSLSettings"));

WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

Write(Html.Raw(" class=\"form-group \""));

WriteLiteral(">\r\n        <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">\r\n");

Write("            ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AutomatedSslEnabled"));

WriteLiteral("\r\n        </label>\r\n        <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n            <div");

Write(Html.Raw(" class=\"checkbox\""));

WriteLiteral(">\r\n                <label>\r\n");

Write("                    ");

// The model value behind this checkbox, not its live state, decides below whether the settings
// block starts with the hidden class. CheckBoxFor again adds a hidden false input, so
// AutomatedSslEnabled is always posted.
Write(Html.CheckBoxFor(model => model.AutomatedSslEnabled));

Write("\r\n");

Write("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"));

WriteLiteral("\r\n                </label>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

// The Let's Encrypt block is rendered with class "hidden" when automated SSL is off. With it on,
// the class attribute is empty.
var SelAutomatedSsl = "";

if (!Model.AutomatedSslEnabled)
{
    SelAutomatedSsl = "hidden";
}

WriteLiteral("    <div");

Write(Html.Raw(" id=\"letsencryptsettings\""));

// The class attribute is written without quotes: the prefix is " class=" and the suffix is empty.
// The value therefore has to stay a single word with no spaces, such as hidden. When automated SSL
// is on, the tag ends up with an empty class=.
WriteAttribute("class", Tuple.Create(" class=", 8256), Tuple.Create("", 8276), Tuple.Create(Tuple.Create("", 8263), Tuple.Create<System.Object, System.Int32>(SelAutomatedSsl, 8263), false));

WriteLiteral(">\r\n\r\n");

// The Let's Encrypt path and its note are Linux only. The account email row is shown on both
// platforms.
if (platform.ToUpperInvariant() == "LINUX")
{

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "LetsEncryptPath"), Html.TextBoxFor(model => model.LetsEncryptPath, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.LetsEncryptPath)));

// The row has an empty label, and a plain Label element serves as its control. This gives an
// unlabeled explanatory line directly under the path field, in normal font weight. Only the
// localized help text is shown.
Write(SharedHelpers.RenderFormRow("", Html.Label("LetsEncryptPathNote", BRARENEX.Web.Common.Localizer.T(Html, "web-server", "LetsEncryptPathHelp"), new { style = "font-weight:normal;" }), null, false, "", null, null, null));
}

Write("        ");

// Marked mandatory, with a validation message. It sits inside the settings block that starts
// hidden when automated SSL is off. The hidden class only affects display, so this input is still
// part of the form either way.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "LetsEncryptAccountEmail"), Html.TextBoxFor(model => model.LetsEncryptAccountEmail, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.LetsEncryptAccountEmail)));

Write("\r\n");

if (platform.ToUpperInvariant() == "LINUX")
{

// Linux-only note under the email field. It uses the same empty-label pattern as the path note,
// with the UniqueNote text from the "web-server" set.
Write(SharedHelpers.RenderFormRow("", Html.Label("LetsEncryptAccountEmailNote", BRARENEX.Web.Common.Localizer.T(Html, "web-server", "UniqueNote"), new { style = "font-weight:normal;" }), null, false, "", null, null, null));
}

WriteLiteral("        <div");

Write(Html.Raw(" class=\"form-group \""));

WriteLiteral(">\r\n            <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">\r\n");

Write("                ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AutomatedSslAutoInstall"));

WriteLiteral("\r\n            </label>\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n                <div");

Write(Html.Raw(" class=\"checkbox\""));

WriteLiteral(">\r\n                    <label>\r\n");

Write("                        ");

// This is the last row inside the settings block. The closing div written after it ends both this
// form group and letsencryptsettings. The box is posted on every platform, together with its
// hidden false input, even while the block is not displayed.
Write(Html.CheckBoxFor(model => model.AutomatedSslAutoInstall));

Write("\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"));

WriteLiteral("\r\n                    </label>\r\n                </div>\r\n                <span");

Write(Html.Raw(" class=\"help-block m-b-none \""));

WriteLiteral(">\r\n");

Write("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AutomatedSslAutoInstallHelperText"));

WriteLiteral("\r\n                </span>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

// Windows only: an FTP section made of a label for the FTP server type, an IP-less FTP site select
// and a virtual directory name. Its labels come from the "ftp-server" localization set rather than
// "web-server".
if (platform.ToUpperInvariant() == "WINDOWS")
{

WriteLiteral("        <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("            ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "MSFTPSettings"));

WriteLiteral("\r\n        </h3>\r\n");

// On Windows the FTP server type is shown as a label only. Its value is posted through the
// SelectedFtpServerType hidden field near the top of the form.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "FTPServer"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.SelectedFtpServerType)));

WriteLiteral("        <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n            <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "ftp-server", "IPLessFTPSite"));

WriteLiteral("</label>\r\n\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n                <span");

Write(Html.Raw(" class=\"control-container\""));

WriteLiteral(">\r\n                    <span");

Write(Html.Raw(" id=\"existingSpan\""));

Write(Html.Raw(" class=\"control-container\""));

Write(Html.Raw(" style=\"width: 83%\""));

// The IpLessFtpSite select is rendered with no options. On Windows it is filled by
// Servers.GetFtpServerSites in the closing script.
WriteLiteral(">\r\n                        <select");

// The select starts with no options. A select with no options contributes nothing to a form post,
// so IpLessFtpSite is posted only after options have been added on the client.
Write(Html.Raw(" id=\"IpLessFtpSite\""));

Write(Html.Raw(" name=\"IpLessFtpSite\""));

Write(Html.Raw(" class=\"form-control mandatory\""));

WriteLiteral("></select>\r\n                    </span>\r\n                </span>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

Write(Html.Raw(" class=\"form-group \""));

WriteLiteral(">\r\n            <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "ftp-server", "VirtualDirectoryName"));

WriteLiteral("</label>\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n");

Write("                    ");

Write("\r\n");

Write("                        ");

// The text box shares its column with the help link span. Its validation message is written into a
// second col-sm-8 div further down rather than beside it, so errors appear under the whole row.
Write(Html.TextBoxFor(model => model.VirtualDirectoryName, new { cssClass = "control-small form-control valid" }));

Write("\r\n                    ");

Write("\r\n");

WriteLiteral("                    <span");

Write(Html.Raw(" class=\"help-block m-b-none \""));

WriteLiteral(">\r\n                        &nbsp;\r\n                        <a");

Write(Html.Raw(" href=\"https://portal.vendor.example/kb/a127/how-to-configure-ftp-7-or-later-version-in-panel.aspx\""));

Write(Html.Raw(" target=\"_blank\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "ftp-server", "WhatIsThis"));

WriteLiteral("</a>\r\n                    </span>\r\n");

WriteLiteral("\r\n            </div>\r\n            <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n");

Write("                ");

Write(Html.ValidationMessageFor(model => model.VirtualDirectoryName));

WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

}

                // Linux only: an FTP heading, which the existing rule ties to
                // SelectedFtpServerType, and one browse row for the FTP server's config file. No
                // IP-less FTP site or virtual directory fields exist on Linux.
                if (platform.ToUpperInvariant() == "LINUX")
                {

WriteLiteral("        <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("            ");

// The Linux FTP heading uses the selected FTP server type as the localization key. That value
// therefore has to exist as a key in the "web-server" set.
Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", Model.SelectedFtpServerType));

WriteLiteral("\r\n        </h3>\r\n");

// Bound to FtpServerConfigFile but reuses the web server's ConfFilePath label. SkipFiles = false
// lets the dialog select a file. The row is mandatory and has its own validation message.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ConfFilePath"), Html.EditorFor(model => model.FtpServerConfigFile, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.FtpServerConfigFile, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.FtpServerConfigFile)));
                }

                // The add-on section is rendered only when SoftaculousConfEnabled is true on the
                // model. Inside it, the URL row sits in a block named
                // dependent-on-SoftaculousEnabled, which follows the SoftaculousEnabled checkbox.
                // When the flag is false, neither field is rendered or posted.
                if (Model.SoftaculousConfEnabled)
                {

WriteLiteral("        <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("            ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SoftaculousSettings"));

WriteLiteral("\r\n        </h3>\r\n");

// Like the other "superior" checkboxes, its data_superior value must equal the suffix of the
// dependent-on-SoftaculousEnabled class below. Html.CheckBox also posts false when it is unticked.
Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Softaculous"), Html.CheckBox("SoftaculousEnabled", Model.SoftaculousEnabled, new { @class = "superior", data_superior = "SoftaculousEnabled" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("        <div");

Write(Html.Raw(" class=\"dependent-on-SoftaculousEnabled\""));

WriteLiteral(">\r\n");

Write("            ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SoftaculousUrl"), Html.TextBoxFor(model => model.SoftaculousPath, !string.IsNullOrEmpty(Model.SoftaculousPath) ? Model.SoftaculousPath : "", new { cssClass = "form-control" }), Html.ValidationMessageFor(model => model.SoftaculousPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SoftaculousHelperText")));

WriteLiteral("\r\n        </div>\r\n");

                }
                else
                {Model.SoftaculousConfEnabled = false;}

                // The stats section and the scripting section below are skipped when every listed
                // member is null. StatServerType is checked again inside, because this test can
                // pass on scripting data alone.
                if (Model.PhpVersions != null || Model.Perl != null || Model.ColdFusion != null || Model.DotNet != null || Model.StatServerType != null)
                {
                    // Only WINDOWS and LINUX have cases. On any other platform this switch writes
                    // nothing, even when StatServerType is set, although the outer test has
                    // already passed.
                    switch (platform.ToUpperInvariant())
                    {
                        case "WINDOWS":
                            {
                                if (Model.StatServerType != null)
                                {

WriteLiteral("                    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsServerSettings"));

WriteLiteral("\r\n                    </h3>\r\n");

// DisplayLabel shows StatServerType as text only. The value that gets posted comes from the hidden
// StatServerType field near the top of the form.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsServerType"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.StatServerType)));
                                    // Stat types are matched in upper case. A type not listed here
                                    // renders only the type label, with no settings.
                                    switch (Model.StatServerType.ToUpperInvariant())
                                    {
                                        case "AWSTATS":
                                            // Each stats object is created when null so the fields
                                            // below have a target. The SmarterStats checkbox reads
                                            // Model.SmarterStats directly and would throw on null.
                                            Model.AwStats = Model.AwStats ?? new BRARENEX.Web.Models.ServerRoles.AwStat();

// AwStats and Webalizer have no settings of their own, so only a hidden IsEnabled=true is posted
// to mark them active.
Write(Html.Hidden("AwStats.IsEnabled", true));

                                            break;
                                        case "DEEPMETRIX":
                                            // The fields below are named with the DeepMetrix
                                            // prefix, for example DeepMetrix.ServerIp, so on post
                                            // they bind into the nested object. Each field reads
                                            // its property from the object created here.
                                            Model.DeepMetrix = Model.DeepMetrix ?? new BRARENEX.Web.Models.ServerRoles.DeepMetrixStat();

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "RemoteConfigured"), Html.CheckBoxFor(model => model.DeepMetrix.RemoteConfigured), null, false, BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"), ""));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "XspVersion"), Html.CheckBoxFor(model => model.DeepMetrix.XspVersion), null, false, BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"), ""));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServerIPAddress"), Html.TextBoxFor(model => model.DeepMetrix.ServerIp, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DeepMetrix.ServerIp), false, BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"), ""));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServerPort"), Html.TextBoxFor(model => model.DeepMetrix.Port, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DeepMetrix.Port), false, BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"), ""));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsAdminName"), Html.TextBoxFor(model => model.DeepMetrix.AdminName, new { cssClass = "form-control" }), Html.ValidationMessageFor(model => model.DeepMetrix.AdminName), false, BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"), ""));

// StatsChangePassword always starts unchecked, so the password pair below stays hidden until the
// administrator ticks it. Existing passwords are never shown.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsChangePassword"), Html.CheckBox("StatsChangePassword", false, new { @class = "superior", data_superior = "SSChangePwd" }), null, false, BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable"), ""));

WriteLiteral("                            <div");

Write(Html.Raw(" class=\"dependent-on-SSChangePwd\""));

WriteLiteral(">\r\n");

Write("                                ");

// These editors stay in the form while the toggle hides them, so the password pair is posted
// either way. StatsChangePassword is posted alongside them as true or false.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsAdminPassword"), Html.EditorFor(model => model.DeepMetrix.AdminPassword, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DeepMetrix.AdminPassword), true));

Write("\r\n");

Write("                                ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsConfirmPassword"), Html.EditorFor(model => model.DeepMetrix.ConfirmAdminPassword, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.DeepMetrix.ConfirmAdminPassword), true));

WriteLiteral("\r\n                            </div>\r\n");

                                            break;
                                        // This case reuses the StatsChangePassword name and the
                                        // SSChangePwd toggle from the previous case. Only one case
                                        // runs per render, so the page never holds both sets at
                                        // once.
                                        case "SMARTERSTATS":
                                            Model.SmarterStats = Model.SmarterStats ?? new BRARENEX.Web.Models.ServerRoles.SmarterStat();

// Html.CheckBox is given the dotted name "SmarterStats.IsEnterpriseVersion" by hand, with the
// model value as its checked state. The dotted name is what makes it bind into the nested object,
// just as the lambda-based fields around it do.
Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "EnterpriseVersion"), Html.CheckBox("SmarterStats.IsEnterpriseVersion", Model.SmarterStats.IsEnterpriseVersion), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Yes")));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SmarterStatsLogPath"), Html.TextBoxFor(model => model.SmarterStats.LogsPath, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmarterStats.LogsPath), true, helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DefaultSmarterStatsLogPath")));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServerIPAddress"), Html.TextBoxFor(model => model.SmarterStats.ServerIp, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmarterStats.ServerIp), true));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServerPort"), Html.TextBoxFor(model => model.SmarterStats.Port, new { cssClass = "form-control mandatory control-verysmall" }), Html.ValidationMessageFor(model => model.SmarterStats.Port), true, helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DefaultSmarterStatsPort")));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "SmarterStatsAccessURL"), Html.TextBoxFor(model => model.SmarterStats.AccessUrl, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmarterStats.AccessUrl), true, helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "DefaultSmarterStatsAccessUrl")));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsAdminName"), Html.TextBoxFor(model => model.SmarterStats.AdminName, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmarterStats.AdminName), true));

Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsChangePassword"), Html.CheckBox("StatsChangePassword", false, new { @class = "superior", data_superior = "SSChangePwd" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Yes")));

WriteLiteral("                            <div");

Write(Html.Raw(" class=\"dependent-on-SSChangePwd\""));

WriteLiteral(">\r\n");

Write("                                ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsAdminPassword"), Html.EditorFor(model => model.SmarterStats.AdminPassword, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmarterStats.AdminPassword), true));

Write("\r\n");

Write("                                ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsConfirmPassword"), Html.EditorFor(model => model.SmarterStats.ConfirmAdminPassword, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.SmarterStats.ConfirmAdminPassword), true));

WriteLiteral("\r\n                            </div>\r\n");

                                            break;
                                        case "WEBALIZER":
                                            Model.Webalizer = Model.Webalizer ?? new BRARENEX.Web.Models.ServerRoles.WebalizerStat();

Write(Html.Hidden("Webalizer.IsEnabled", true));

                                            break;
                                        // The braces give the version list its own scope inside
                                        // the case. The list is rebuilt on every render and holds
                                        // three fixed entries in display order.
                                        case "WEBTRENDS":
                                            {
                                                // Each version's Value equals its display text, so
                                                // the exact string is what is posted and bound to
                                                // WebTrendVersion.
                                                List<SelectListItem> lstWebTrendsVersions = new List<SelectListItem>();
                                                lstWebTrendsVersions.Add(new SelectListItem { Text = "WebTrends Enterprise Suite 5.0", Value = "WebTrends Enterprise Suite 5.0" });
                                                lstWebTrendsVersions.Add(new SelectListItem { Text = "WebTrends Enterprise Suite 5.5", Value = "WebTrends Enterprise Suite 5.5" });
                                                lstWebTrendsVersions.Add(new SelectListItem { Text = "WebTrends Reporting Center", Value = "WebTrends Reporting Center" });

                                                Model.WebTrend = Model.WebTrend ?? new BRARENEX.Web.Models.ServerRoles.WebTrendStat();

// DropDownListFor preselects the item whose value equals the current WebTrendVersion. If the saved
// value is not one of the three strings, no item is marked selected and the browser shows the
// first one.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "WebTrendsVersion"), Html.DropDownListFor(model => model.WebTrend.WebTrendVersion, lstWebTrendsVersions, new { cssClass = "form-control mandatory" })));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServerIPAddress"), Html.TextBoxFor(model => model.WebTrend.ServerIp, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.WebTrend.ServerIp)));

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ServerPort"), Html.TextBoxFor(model => model.WebTrend.Port, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.WebTrend.Port)));

                                                break;
                                            }
                                    }
                                }

                                break;
                            }
                        // Linux supports only two stats types here. Each gets the same hidden
                        // IsEnabled marker as on Windows, and its object is created on the model
                        // when null.
                        case "LINUX":
                            {
                                if (Model.StatServerType != null)
                                {

WriteLiteral("                    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsServerSettings"));

WriteLiteral("\r\n                    </h3>\r\n");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "StatsServerType"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.StatServerType)));

                                    // Any stats type other than the two cases below shows only the
                                    // heading and type label on Linux, with no hidden IsEnabled
                                    // field and no settings.
                                    switch (Model.StatServerType.ToUpperInvariant())
                                    {
                                        case "AWSTATS":
                                            Model.AwStats = Model.AwStats ?? new BRARENEX.Web.Models.ServerRoles.AwStat();

Write(Html.Hidden("AwStats.IsEnabled", true));

                                            break;
                                        case "WEBALIZER":
                                            Model.Webalizer = Model.Webalizer ?? new BRARENEX.Web.Models.ServerRoles.WebalizerStat();

Write(Html.Hidden("Webalizer.IsEnabled", true));

                                            break;
                                    }
                                }
                                break;
                            }
                    }
                }
                // The scripting heading is written when any of the four members is non-null. PHP
                // is rendered only for WINDOWS or LINUX, and Perl, ColdFusion and .NET only for
                // WINDOWS. On any other platform the heading can therefore appear with nothing
                // under it.
                if (Model.PhpVersions != null || Model.Perl != null || Model.ColdFusion != null || Model.DotNet != null)
                {

WriteLiteral("            <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingSettings"));

WriteLiteral("\r\n            </h3>\r\n");

                    // This null check protects every PhpVersions.Count and indexer access in both
                    // platform branches below. Inside this block the list may still be empty.
                    if (Model.PhpVersions != null)
                    {
                        if (platform.ToUpperInvariant() == "WINDOWS")
                        {

// On Windows, PhpClusterEnabled is always posted as true whenever the PHP section is shown.
Write(Html.Hidden("PhpClusterEnabled", true));

WriteLiteral("                <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n                    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingPHP"));

WriteLiteral("\r\n                        <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" id=\"AddPhpVersionsLink\""));

Write(Html.Raw(" class=\"btn btn-primary btn-xs pull-right\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-plus\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</button>\r\n                    </h3>\r\n                </div>\r\n");

WriteLiteral("                <div");

Write(Html.Raw(" class=\"table-responsive\""));

WriteLiteral(">\r\n                    <table");

Write(Html.Raw(" class=\"table table-striped moveabletable\""));

WriteLiteral(">\r\n                        <thead>\r\n                            <tr>\r\n                                <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"));

WriteLiteral("</b></th>\r\n                                <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPFilterPath"));

WriteLiteral("</b></th>\r\n                                <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "FastCGI"));

WriteLiteral("</b></th>\r\n                                <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "Actions"));

WriteLiteral("</b></th>\r\n                            </tr>\r\n                        </thead>\r\n                        <tbody");

// The data rows and the hidden template row share this tbody, which carries the divPhpRecords
// class. The table also has the moveabletable class.
Write(Html.Raw(" class=\"divPhpRecords\""));

WriteLiteral(">\r\n\r\n");

                                        // Entries with an empty Version are skipped. They stay in
                                        // the model but get no row.
                                        if (Model.PhpVersions.Count > 0)
                                        {
                                            // Rows are written in list order. The move up and move
                                            // down buttons in each row are type=button elements,
                                            // so clicking them never submits the form.
                                            for (int i = 0; i < Model.PhpVersions.Count; i++)
                                            {
                                                if (!string.IsNullOrEmpty(Model.PhpVersions[i].Version))
                                                {

WriteLiteral("                                        <tr>\r\n                                            <td");

Write(Html.Raw(" class=\"version\""));

WriteLiteral(">\r\n                                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move up\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move up\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-up\""));

WriteLiteral("></i></button>\r\n                                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move down\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move down\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-down\""));

WriteLiteral("></i></button>\r\n                                                <span");

Write(Html.Raw(" class=\"phpversion\""));

WriteLiteral(">");

// Version is written through Write, so it is HTML-encoded. For example, a version containing "<"
// is shown as text and does not break the row markup.
Write(Model.PhpVersions[i].Version);

WriteLiteral("</span>\r\n                                            </td>\r\n                                            <td");

Write(Html.Raw(" class=\"installpath\""));

WriteLiteral(">");

Write(Model.PhpVersions[i].InstallPath);

WriteLiteral("</td>\r\n");

// The FastCGI column shows a literal Yes or No. These strings are not localized.
if (Model.PhpVersions[i].FastCgiEnabled)
{

WriteLiteral("                                                <td");

Write(Html.Raw(" class=\"handlerfastcgi\""));

WriteLiteral(">Yes</td>\r\n");

}
else
{

WriteLiteral("                                                <td");

Write(Html.Raw(" class=\"handlerfastcgi\""));

WriteLiteral(">No</td>\r\n");

}

WriteLiteral("                                            <td>");

// Edit and delete are anchors told apart by their editLink and deleteLink attributes. Both action
// and route values are passed as null.
Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "edit"), null, null, new { cssClass = "editLink" }));

Write(" | ");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "delete"), null, null, new { cssClass = "deleteLink" }));

WriteLiteral("</td>\r\n                                        </tr>\r\n");

                                                }
                                            }
                                        }

// A hidden row after the data rows serves as a template. Its __VERSION, __INSTALLED_PATH and
// __HANDLER_CGI tokens are written verbatim, not encoded, because they go through Html.Raw.
WriteLiteral("\r\n                            <tr");

// The template row is always written, even when PhpVersions is empty or every entry was skipped,
// so a template exists even when no data row does.
Write(Html.Raw(" class=\"hidden\""));

Write(Html.Raw(" id=\"phpVersionTemplate\""));

WriteLiteral(">\r\n                                <td");

Write(Html.Raw(" class=\"version\""));

WriteLiteral(">\r\n                                    <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move up\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move up\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-up\""));

WriteLiteral("></i></button>\r\n                                    <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move down\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move down\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-down\""));

WriteLiteral("></i></button>\r\n                                    <span");

Write(Html.Raw(" class=\"phpversion\""));

Write(Html.Raw(">__VERSION</span>\r\n                                </td>\r\n                                <td"));

Write(Html.Raw(" class=\"installpath\""));

Write(Html.Raw(">__INSTALLED_PATH</td>\r\n                                <td"));

Write(Html.Raw(" class=\"handlerfastcgi\""));

Write(Html.Raw(">__HANDLER_CGI</td>\r\n                                <td>"));

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "edit"), null, null, new { cssClass = "editLink" }));

Write(" | ");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "delete"), null, null, new { cssClass = "deleteLink" }));

WriteLiteral("</td>\r\n                            </tr>\r\n                        </tbody>\r\n                    </table>\r\n                    <div");

Write(Html.Raw(" class=\"alert alert-warning\""));

WriteLiteral(">\r\n                        <strong><i");

Write(Html.Raw(" class=\"fa fa-hand-o-right\""));

WriteLiteral("></i></strong>\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "HelpText1PhpVersion"));

WriteLiteral("<br />\r\n                    </div>\r\n\r\n                </div>\r\n");

// The add/edit block is hidden on load by the closing script, so the entry inputs inside it are
// not visible until shown.
WriteLiteral("                <div");

Write(Html.Raw(" class=\"divAddPhpRecord\""));

WriteLiteral(">\r\n\r\n                    <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n                        <h3");

Write(Html.Raw(" class=\"section-heading addeditphpversion\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</h3>\r\n                    </div>\r\n\r\n");

Write("                    ");

// This "version" input is unbound and starts empty each time. It feeds the add button's script,
// not the model directly.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"), Html.TextBox("version", "", new { cssClass = "version control-small form-control mandatory" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "phpversiontext")));

Write("\r\n");

Write("                    ");

// Bound to the single model property PhpInstallPath, not to a per-version field. The Linux suPHP
// and FastCGI blocks bind the same property under the PHPCgiPath label.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPFilterPath"), Html.EditorFor(model => model.PhpInstallPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpInstallPath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpInstallPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "phpHelpText")));

Write("\r\n");

Write("                    ");

Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "FastCGI"), Html.CheckBox("fastcgienabled", "true"), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("\r\n\r\n                    <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n                        <div");

Write(Html.Raw(" class=\"col-sm-8 col-sm-offset-4\""));

WriteLiteral(">\r\n                            <button");

Write(Html.Raw(" type=\"button\""));

// type=button keeps this button from submitting the form. Its only effect comes from the onclick
// call to Servers.AddPhpVersions.
Write(Html.Raw(" name=\"AddReocrd\""));

Write(Html.Raw(" id=\"AddReocrd\""));

Write(Html.Raw(" class=\"panel-button pull-right btn btn-primary\""));

Write(Html.Raw(" value=\"add\""));

Write(Html.Raw(" onclick=\"Servers.AddPhpVersions();\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-plus\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</button>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n");

                        }
                        // The Linux PHP blocks are all rendered at once. Servers.HideShowLinuxPhp
                        // shows the one for the selected handler, both on change and once at load.
                        if (platform.ToUpperInvariant() == "LINUX")
                        {

// Linux only: a handler select followed by four blocks, one per option, each with class
// phphandler. The block ids must follow the "div" plus option text rule that the existing comment
// describes.
WriteLiteral("                <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n                    <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingPHP"));

WriteLiteral("\r\n                    </h3>\r\n                </div>\r\n");

WriteLiteral("                <div");

Write(Html.Raw(" class=\"form-group \""));

WriteLiteral(">\r\n                    <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral(">\r\n");

Write("                        ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPHandler"));

WriteLiteral("\r\n                    </label>\r\n                    <div");

Write(Html.Raw(" class=\"col-sm-8\""));

WriteLiteral(">\r\n                        <select");

Write(Html.Raw(" class=\"form-control SelectBox SpinnerBg\""));

Write(Html.Raw(" id=\"PHPHandler\""));

// The select carries both the onchange call and the name PHPHandler, so the chosen handler is
// posted with the form and also drives which handler block is visible.
Write(Html.Raw(" onchange=\"Servers.HideShowLinuxPhp();\""));

Write(Html.Raw(" name=\"PHPHandler\""));

WriteLiteral(">\r\n                            <option ");

// Preselection is an exact, case-sensitive match on PHPHandler. If nothing matches, the browser
// selects the first option, PHP-FPM.
Write(Model.PHPHandler == "PHP-FPM" ? "selected=selected" : "");

WriteLiteral(">PHP-FPM</option>\r\n                            <option ");

// The options have no value attribute, so the browser posts the option text itself, for example
// DSO, as PHPHandler. That same text is what the model is compared against here, so each option's
// text and its comparison string must stay identical.
Write(Model.PHPHandler == "DSO" ? "selected=selected" : "");

WriteLiteral(">DSO</option>\r\n                            <option ");

Write(Model.PHPHandler == "suPHP" ? "selected=selected" : "");

WriteLiteral(">suPHP</option>\r\n                            <option ");

Write(Model.PHPHandler == "FastCGI" ? "selected=selected" : "");

WriteLiteral(">FastCGI</option>\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n");

WriteLiteral("                <div");

// Each handler div id is "div" followed by the option text, e.g. "divPHP-FPM" for "PHP-FPM".
// Renaming an option means renaming its div as well.
Write(Html.Raw(" id=\"divPHP-FPM\""));

Write(Html.Raw(" class=\"phphandler\""));

WriteLiteral(">\r\n                    <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n");

Write("                        ");

// A hidden LinPhpClusterEnabled=true is written in this block and again in the FastCGI block. On
// Linux the page therefore holds two inputs with this name.
Write(Html.Hidden("LinPhpClusterEnabled", true));

WriteLiteral("\r\n                        <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n                            <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" id=\"AddPhpVersionsLink\""));

Write(Html.Raw(" class=\"btn btn-primary btn-xs pull-right\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-plus\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</button>\r\n                        </h3>\r\n                    </div>\r\n                    <div");

Write(Html.Raw(" class=\"table-responsive\""));

WriteLiteral(">\r\n                        <table");

Write(Html.Raw(" class=\"table table-striped moveabletable\""));

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"));

WriteLiteral("</b></th>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPFpmPath"));

WriteLiteral("</b></th>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "Actions"));

WriteLiteral("</b></th>\r\n                                </tr>\r\n                            </thead>\r\n                            <tbody");

Write(Html.Raw(" class=\"divLinPhpRecords\""));

WriteLiteral(">\r\n\r\n");

                                                // Unlike the Windows table, this loop does no
                                                // empty-Version check, so every entry whose Handler
                                                // is "PHP-FPM" gets a row, even one with an empty
                                                // Version.
                                                if (Model.PhpVersions.Count > 0)
                                                {
                                                    for (int j = 0; j < Model.PhpVersions.Count; j++)
                                                    {
                                                        // Only entries whose Handler is exactly "PHP-FPM"
                                                        // appear in this table. FastCGI entries are listed
                                                        // in the later table, and other handlers in neither.
                                                        if (Model.PhpVersions[j].Handler == "PHP-FPM")
                                                        {

WriteLiteral("                                        <tr>\r\n                                            <td");

Write(Html.Raw(" class=\"version\""));

WriteLiteral(">\r\n                                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move up\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move up\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-up\""));

WriteLiteral("></i></button>\r\n                                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move down\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move down\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-down\""));

WriteLiteral("></i></button>\r\n                                                <span");

Write(Html.Raw(" class=\"phpversion\""));

WriteLiteral(">");

Write(Model.PhpVersions[j].Version);

WriteLiteral("</span>\r\n                                            </td>\r\n                                            <td");

Write(Html.Raw(" class=\"fpmpath\""));

WriteLiteral(">");

// The second column of this table shows the version's PhpFpmConfigFilePath, not an install path.
// Like Version, it is encoded by Write.
Write(Model.PhpVersions[j].PhpFpmConfigFilePath);

WriteLiteral("</td>\r\n                                            <td>");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "edit"), null, null, new { cssClass = "editLink" }));

Write(" | ");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "delete"), null, null, new { cssClass = "deleteLink" }));

WriteLiteral("</td>\r\n                                        </tr>\r\n");

                                                        }
                                                    }
                                                }

// The template's tokens here are written with WriteLiteral instead of Html.Raw. The output is the
// same unencoded __VERSION and __FPM_PATH text.
WriteLiteral("\r\n                                <tr");

Write(Html.Raw(" class=\"hidden\""));

Write(Html.Raw(" id=\"phpVersionTemplate\""));

WriteLiteral(">\r\n                                    <td");

Write(Html.Raw(" class=\"version\""));

WriteLiteral(">\r\n                                        <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move up\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move up\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-up\""));

WriteLiteral("></i></button>\r\n                                        <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move down\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move down\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-down\""));

WriteLiteral("></i></button>\r\n                                        <span");

Write(Html.Raw(" class=\"phpversion\""));

WriteLiteral(">__VERSION</span>\r\n                                    </td>\r\n                                    <td");

Write(Html.Raw(" class=\"fpmpath\""));

WriteLiteral(">__FPM_PATH</td>\r\n                                    <td>");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "edit"), null, null, new { cssClass = "editLink" }));

Write(" | ");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "delete"), null, null, new { cssClass = "deleteLink" }));

WriteLiteral("</td>\r\n                                </tr>\r\n                            </tbody>\r\n                        </table>\r\n                        <div");

Write(Html.Raw(" class=\"alert alert-warning\""));

WriteLiteral(">\r\n                            <strong><i");

Write(Html.Raw(" class=\"fa fa-hand-o-right\""));

WriteLiteral("></i></strong>\r\n");

Write("                            ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "HelpText1PhpVersion"));

WriteLiteral("<br />\r\n                        </div>\r\n\r\n                    </div>\r\n\r\n                    <div");

Write(Html.Raw(" class=\"divAddPhpRecord\""));

WriteLiteral(">\r\n\r\n                        <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n                            <h3");

Write(Html.Raw(" class=\"section-heading addeditphpversion\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</h3>\r\n                        </div>\r\n\r\n");

Write("                        ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"), Html.TextBox("version", "", new { cssClass = "version control-small form-control mandatory" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "phpversiontext")));

Write("\r\n");

Write("                        ");

// Bound to the single model property PhpFpmConfigFilePath. Its SkipFiles = false setting lets a
// file be chosen.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPFpmPath"), Html.EditorFor(model => model.PhpFpmConfigFilePath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpFpmConfigFilePath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpFpmConfigFilePath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "linuxFpmphpHelpText")));

WriteLiteral("\r\n\r\n                        <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n                            <div");

Write(Html.Raw(" class=\"col-sm-8 col-sm-offset-4\""));

WriteLiteral(">\r\n                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" name=\"AddReocrd\""));

Write(Html.Raw(" id=\"AddReocrd\""));

Write(Html.Raw(" class=\"panel-button pull-right btn btn-primary\""));

Write(Html.Raw(" value=\"add\""));

// The PHP-FPM and FastCGI add buttons both call Servers.AddLinuxPhpVersions. Only the Windows
// button calls Servers.AddPhpVersions.
Write(Html.Raw(" onclick=\"Servers.AddLinuxPhpVersions();\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-plus\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</button>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                    ");

WriteLiteral("\r\n                </div>\r\n");

// The DSO block has no version table: just one version text box and a php.ini path, both bound to
// single model properties.
WriteLiteral("                <div");

Write(Html.Raw(" id=\"divDSO\""));

Write(Html.Raw(" class=\"phphandler\""));

WriteLiteral(">\r\n");

Write("                    ");

// The DSO and suPHP blocks both bind PhpVersion and PhpIniPath, so the form holds two inputs of
// each name; Servers.HideShowLinuxPhp disables those of the block not shown, so only the selected
// handler's are posted.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"), Html.TextBoxFor(model => model.PhpVersion, new { cssClass = "version form-control control-small mandatory" }), Html.ValidationMessageFor(model => model.PhpVersion), true, helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "phpversiontext")));

Write("\r\n");

Write("                    ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPIniPath"), Html.EditorFor(model => model.PhpIniPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpIniPath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpIniPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "linuxphpHelpText")));

Write("\r\n");

WriteLiteral("                </div>\r\n");

WriteLiteral("                <div");

Write(Html.Raw(" id=\"divsuPHP\""));

Write(Html.Raw(" class=\"phphandler\""));

WriteLiteral(">\r\n");

Write("                    ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"), Html.TextBoxFor(model => model.PhpVersion, new { cssClass = "version form-control control-small mandatory" }), Html.ValidationMessageFor(model => model.PhpVersion), true, helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "phpversiontext")));

Write("\r\n");

Write("                    ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPIniPath"), Html.EditorFor(model => model.PhpIniPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpIniPath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpIniPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "linuxphpHelpText")));

Write("\r\n");

Write("                    ");

// The suPHP block adds a CGI path bound to PhpInstallPath, the same property the Windows PHP path
// and the FastCGI block use.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPCgiPath"), Html.EditorFor(model => model.PhpInstallPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpInstallPath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpInstallPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "linuxCgiphpHelpText")));

WriteLiteral("\r\n                </div>\r\n");

WriteLiteral("                <div");

// The FastCGI block mirrors the PHP-FPM block's layout, with a hidden cluster flag, a table, a
// template and an add area. Its table, however, has ini path, CGI path and suEXEC columns.
Write(Html.Raw(" id=\"divFastCGI\""));

Write(Html.Raw(" class=\"phphandler\""));

WriteLiteral(">\r\n                    <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n");

Write("                        ");

Write(Html.Hidden("LinPhpClusterEnabled", true));

WriteLiteral("\r\n                        <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n                            <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" id=\"AddPhpVersionsLink\""));

Write(Html.Raw(" class=\"btn btn-primary btn-xs pull-right\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-plus\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</button>\r\n                        </h3>\r\n                    </div>\r\n                    <div");

Write(Html.Raw(" class=\"table-responsive\""));

WriteLiteral(">\r\n                        <table");

Write(Html.Raw(" class=\"table table-striped moveabletable\""));

WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"));

WriteLiteral("</b></th>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPIniPath"));

WriteLiteral("</b></th>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPCgiPath"));

WriteLiteral("</b></th>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "suEXECEnabled"));

WriteLiteral("</b></th>\r\n                                    <th><b>");

Write(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "Actions"));

WriteLiteral("</b></th>\r\n                                </tr>\r\n                            </thead>\r\n                            <tbody");

Write(Html.Raw(" class=\"divLinPhpRecords\""));

WriteLiteral(">\r\n\r\n");

                                                // Entries are matched on an exact, case-sensitive
                                                // Handler value, and the Count > 0 test only skips
                                                // the loop for an empty list.
                                                if (Model.PhpVersions.Count > 0)
                                                {
                                                    for (int i = 0; i < Model.PhpVersions.Count; i++)
                                                    {
                                                        // Only entries whose Handler is exactly "FastCGI"
                                                        // are listed here. The Yes/No column shows SuExec,
                                                        // not FastCGI.
                                                        if (Model.PhpVersions[i].Handler == "FastCGI")
                                                        {

WriteLiteral("                                        <tr>\r\n                                            <td");

Write(Html.Raw(" class=\"version\""));

WriteLiteral(">\r\n                                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move up\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move up\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-up\""));

WriteLiteral("></i></button>\r\n                                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move down\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move down\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-down\""));

WriteLiteral("></i></button>\r\n                                                <span");

Write(Html.Raw(" class=\"phpversion\""));

WriteLiteral(">");

Write(Model.PhpVersions[i].Version);

WriteLiteral("</span>\r\n                                            </td>\r\n                                            <td");

Write(Html.Raw(" class=\"inipath\""));

WriteLiteral(">");

// IniPath and InstallPath are written through Write, so both are encoded like Version.
Write(Model.PhpVersions[i].IniPath);

WriteLiteral("</td>\r\n                                            <td");

Write(Html.Raw(" class=\"installpath\""));

WriteLiteral(">");

Write(Model.PhpVersions[i].InstallPath);

WriteLiteral("</td>\r\n");

if (Model.PhpVersions[i].SuExec)
{

WriteLiteral("                                                <td");

Write(Html.Raw(" class=\"handlerfastcgi\""));

WriteLiteral(">Yes</td>\r\n");

}
else
{

WriteLiteral("                                                <td");

Write(Html.Raw(" class=\"handlerfastcgi\""));

WriteLiteral(">No</td>\r\n");

}

WriteLiteral("                                            <td>");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "edit"), null, null, new { cssClass = "editLink" }));

Write(" | ");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "delete"), null, null, new { cssClass = "deleteLink" }));

WriteLiteral("</td>\r\n                                        </tr>\r\n");

                                                        }
                                                    }
                                                }

WriteLiteral("\r\n                                <tr");

Write(Html.Raw(" class=\"hidden\""));

Write(Html.Raw(" id=\"phpVersionTemplate\""));

WriteLiteral(">\r\n                                    <td");

Write(Html.Raw(" class=\"version\""));

WriteLiteral(">\r\n                                        <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move up\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move up\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-up\""));

WriteLiteral("></i></button>\r\n                                        <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" value=\"move down\""));

Write(Html.Raw(" class=\"btn-white btn btn-xs move down\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-angle-double-down\""));

WriteLiteral("></i></button>\r\n                                        <span");

Write(Html.Raw(" class=\"phpversion\""));

WriteLiteral(">__VERSION</span>\r\n                                    </td>\r\n                                    <td");

Write(Html.Raw(" class=\"inipath\""));

// This template has four tokens: __VERSION, __INI_PATH, __INSTALLED_PATH and __HANDLER_CGI. Its
// last data cell keeps the class handlerfastcgi, even though in this table that column holds the
// suEXEC Yes or No.
WriteLiteral(">__INI_PATH</td>\r\n                                    <td");

Write(Html.Raw(" class=\"installpath\""));

WriteLiteral(">__INSTALLED_PATH</td>\r\n                                    <td");

Write(Html.Raw(" class=\"handlerfastcgi\""));

WriteLiteral(">__HANDLER_CGI</td>\r\n                                    <td>");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "edit"), null, null, new { cssClass = "editLink" }));

Write(" | ");

Write(Html.ActionLink(BRARENEX.Web.Common.Localizer.T(Html, "dns-server", "delete"), null, null, new { cssClass = "deleteLink" }));

WriteLiteral("</td>\r\n                                </tr>\r\n                            </tbody>\r\n                        </table>\r\n                        <div");

Write(Html.Raw(" class=\"alert alert-warning\""));

WriteLiteral(">\r\n                            <strong><i");

Write(Html.Raw(" class=\"fa fa-hand-o-right\""));

WriteLiteral("></i></strong>\r\n");

Write("                            ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "HelpText1PhpVersion"));

WriteLiteral("<br />\r\n                        </div>\r\n\r\n                    </div>\r\n\r\n                    <div");

Write(Html.Raw(" class=\"divAddPhpRecord\""));

WriteLiteral(">\r\n\r\n                        <div");

Write(Html.Raw(" class=\"clearfix\""));

WriteLiteral(">\r\n                            <h3");

Write(Html.Raw(" class=\"section-heading addeditphpversion\""));

WriteLiteral(">");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</h3>\r\n                        </div>\r\n\r\n");

Write("                        ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Version"), Html.TextBox("version", "", new { cssClass = "version control-small form-control mandatory" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "phpversiontext")));

Write("\r\n");

Write("                        ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPIniPath"), Html.EditorFor(model => model.PhpIniPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpIniPath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpIniPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "linuxphpHelpText")));

Write("\r\n");

Write("                        ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PHPCgiPath"), Html.EditorFor(model => model.PhpInstallPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.PhpInstallPath, Ip = serverIP, ServerType = platform, SkipFiles = false }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.PhpInstallPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "linuxCgiphpHelpText")));

Write("\r\n");

Write("                        ");

// The suEXEC checkbox posts under the name "fastcgienabled", the same name as the Windows FastCGI
// checkbox.
Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "suEXECEnabled"), Html.CheckBox("fastcgienabled", "true"), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enable")));

WriteLiteral("\r\n\r\n                        <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n                            <div");

Write(Html.Raw(" class=\"col-sm-8 col-sm-offset-4\""));

WriteLiteral(">\r\n                                <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" name=\"AddReocrd\""));

Write(Html.Raw(" id=\"AddReocrd\""));

Write(Html.Raw(" class=\"panel-button pull-right btn btn-primary\""));

Write(Html.Raw(" value=\"add\""));

Write(Html.Raw(" onclick=\"Servers.AddLinuxPhpVersions();\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-plus\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "AddPhpVersion"));

WriteLiteral("</button>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n");

                        }
                    }

                    // Perl, ColdFusion and .NET settings are Windows only. On Linux the scripting
                    // heading can still appear with only PHP under it.
                    if (platform.ToUpperInvariant() == "WINDOWS" && Model.Perl != null)
                    {

WriteLiteral("                <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingPerl"));

WriteLiteral("\r\n                </h3>\r\n");

// SkipFiles = true lets the browse dialog pick only folders for the Perl install path. The path
// row is mandatory and has its own validation message.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PerlInstallPath"), Html.EditorFor(model => model.Perl.InstallPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.Perl.InstallPath, Ip = serverIP, ServerType = platform, SkipFiles = true }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.Perl.InstallPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "PerlHelpText")));
                    }
                    // Windows only, and only when ColdFusion is non-null: an install path, a
                    // change-password toggle and a password pair in its dependent block.
                    if (Model.ColdFusion != null && platform.ToUpperInvariant() == "WINDOWS")
                    {

WriteLiteral("                <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingColdFusion"));

WriteLiteral("\r\n                </h3>\r\n");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "CFMXInstallPath"), Html.EditorFor(model => model.ColdFusion.InstallPath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel { SelectedValue = Model.ColdFusion.InstallPath, Ip = serverIP, ServerType = platform, SkipFiles = true }, cssClass = "mandatory" }), Html.ValidationMessageFor(model => model.ColdFusion.InstallPath), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ColdFusionHelpText")));

// CFChangePwd always starts unchecked, which keeps the ColdFusion password pair hidden until the
// administrator asks to change it.
Write(SharedHelpers.RenderFormRowCheckBox(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "CFChangePassword"), Html.CheckBox("CFChangePwd", false, new { @class = "superior", data_superior = "CFChangePwd" }), helpText: BRARENEX.Web.Common.Localizer.T(Html, "web-server", "CFChangePasswordHelpText")));

WriteLiteral("                <div");

Write(Html.Raw(" class=\"dependent-on-CFChangePwd\""));

WriteLiteral(">\r\n");

Write("                    ");

// The password inputs remain in the form while the CFChangePwd toggle hides them, so they are
// posted either way. CFChangePwd itself posts true or false.
Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "CFMXAdminPassword"), Html.EditorFor(model => model.ColdFusion.ColdfusionPassword, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ColdFusion.ColdfusionPassword), true));

Write("\r\n");

Write("                    ");

Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "CFConfirmPassword"), Html.EditorFor(model => model.ColdFusion.ConfirmColdfusionPassword, new { cssClass = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ColdFusion.ConfirmColdfusionPassword), true));

WriteLiteral("\r\n                </div>\r\n");

                    }
                    // A non-null DotNet on Windows adds a heading and a fixed tick icon. No field
                    // of DotNet is read or posted.
                    if (Model.DotNet != null && platform.ToUpperInvariant() == "WINDOWS")
                    {

WriteLiteral("                <h3");

Write(Html.Raw(" class=\"section-heading\""));

WriteLiteral(">\r\n");

Write("                    ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "ScriptingNET"));

WriteLiteral("\r\n                </h3>\r\n");

WriteLiteral("                <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n                    <label");

Write(Html.Raw(" class=\"col-sm-4 control-label\""));

WriteLiteral("> ");

Write(BRARENEX.Web.Common.Localizer.T(Html, "web-server", "Enabled"));

WriteLiteral("</label>\r\n                    <div");

Write(Html.Raw(" class=\"col-sm-8 \""));

WriteLiteral(">\r\n                        <p");

Write(Html.Raw(" class=\"form-control-static\""));

WriteLiteral("> <i");

// .NET is always shown with a tick when DotNet is present. There is no control for it and nothing
// is posted.
Write(Html.Raw(" class=\"tick-circle-sm fa fa-check-circle fa-2x\""));

WriteLiteral("></i></p>\r\n                    </div>\r\n                </div>\r\n");

                    }
                }

// The dashed divider and the button row are written on every platform, after all the optional
// sections.
WriteLiteral("    <div");

Write(Html.Raw(" class=\"hr-line-dashed\""));

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

Write(Html.Raw(" class=\"form-group\""));

WriteLiteral(">\r\n        <div");

Write(Html.Raw(" class=\"col-sm-8 col-sm-offset-4\""));

WriteLiteral(">\r\n            <button");

// This is the only submit button in the form. Because the form is an AJAX form, a successful
// submit runs the loading indicator hooks set in ajaxOptions.
Write(Html.Raw(" type=\"submit\""));

Write(Html.Raw(" name=\"SaveSettings\""));

Write(Html.Raw(" id=\"SaveSettings\""));

// The AJAX submit goes ahead only when Servers.BindPhpRecords returns a truthy value. A false
// return cancels the post.
Write(Html.Raw(" onclick=\"return (Servers.BindPhpRecords())\""));

Write(Html.Raw(" class=\"btn btn-primary\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-floppy-o\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));

WriteLiteral("</button>\r\n            <button");

Write(Html.Raw(" type=\"button\""));

Write(Html.Raw(" class=\"btn btn-white\""));

// The cancel button is type=button, so it closes the dialog through Layout.CloseModelDialog
// without posting anything.
Write(Html.Raw(" onclick=\"Layout.CloseModelDialog();\""));

WriteLiteral("><i");

Write(Html.Raw(" class=\"fa fa-ban\""));

WriteLiteral("></i>&nbsp;&nbsp;");

Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            }

// Validation rules are parsed explicitly for this form, because unobtrusive validation only scans
// markup present at page load. The "superior" toggles are applied once so the initial visibility
// matches the checkboxes, then bound to change.
WriteLiteral("\r\n<script>\r\n    $.validator.unobtrusive.parse('form#WebServer');\r\n    $('form#WebServer .divAddPhpRecord').hide();\r\n    Servers.HideShowLinuxPhp();\r\n    $('form#WebServer .superior').each(Servers.ShowHideFields);\r\n    $('form#WebServer .superior').change(Servers.ShowHideFields);\r\n    Servers.PopulateCheckboxList(Common.MakeUrl(\"WebServer/GetServerIpsCheckboxList?ipLessDomainIps=\" + \"");
// The saved IpLessDomainIp value goes into the query string as written, so the IP list can mark
// the current selection.
Write(this.Model.IpLessDomainIp);

// The query string is assembled from three JavaScript string pieces: the saved IpLessDomainIp,
// then "&serverId=", then the serverId written below.
WriteLiteral("\" + \"&serverId=\" + \"");
// This is the same serverId value that is posted as a hidden field and used in the combobox URLs.
Write(@serverId);

// The platform is read back from the hidden field on the client. FTP sites are requested only for
// Windows, matching the select rendered only there.
WriteLiteral("\"));\r\n\r\n    var platfrom = $('form#WebServer #Platfrom').val();\r\n    if (platfrom.toUpperCase() == \"WINDOWS\") {\r\n        Servers.GetFtpServerSites();\r\n    }\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
