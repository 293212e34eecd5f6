/*
 * Renders the settings form for a virtualization server role as HTML followed by an inline script,
 * and that script drives most of the form's behaviour in the browser. Execute reads the host
 * platform and IP from ViewData and builds the dropdowns and field rows from the
 * VirtualizationServerRole model. It wraps them in an Ajax form that posts to
 * SaveVirtualizationSettings on ServerRoles. The lower part of the form, including Save, stays
 * hidden until VirConnect posts the entered credentials to CheckVirtualizationServerConnection and
 * gets isConnected "true". Only then is Save enabled and are the data store and network lists
 * filled by two further posts. Typing in any field marked buttonStateChanger disables Save again
 * and re-enables Connect, so changed connection details need a new check.
 */
namespace ASP {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.WebPages;

using BRARENEX.Web;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models;
using BRARENEX.Web.Models.Shared;

/// <summary>
/// View page typed to VirtualizationServerRole. All output is written by Execute, and Model holds
/// the role's currently stored settings, which seed every field and the script's selection checks.
/// </summary>
public class _Page_Views_ServerRoles_VirtualizationServerRoleSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.VirtualizationServerRole> {

public _Page_Views_ServerRoles_VirtualizationServerRoleSettings_cshtml() {
}

/// <summary>
/// Casts the running application object to global_asax. The cast throws InvalidCastException if
/// Context.ApplicationInstance is of any other type.
/// </summary>
protected global_asax ApplicationInstance {
get {
    return ((global_asax)(this.Context.ApplicationInstance));
}
}

/// <summary>
/// Writes the response in document order: first the form markup, then a script block that embeds
/// values computed while the form was written. ip and serverType must therefore be assigned before
/// the script strings are emitted.
/// </summary>
public override void Execute() {

// Declared outside the form's using block because the script written after the form closes embeds
// both values. They are only filled inside the block.
string serverType = "";
string ip = "";

 // OnBegin and OnComplete are JavaScript snippets run around the Ajax save post. They turn the
 // Layout loading indicator on before the request and off when it finishes.
 var options = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" }; 

WriteLiteral("\r\n\r\n");

 // The using block writes the opening form tag now and the closing tag on dispose. Every field
 // written inside it therefore belongs to the form with id VirtualizationServer, which all of the
 // script's selectors are scoped to.
 using (Ajax.BeginForm("SaveVirtualizationSettings", "ServerRoles", options, new { @class = "form-horizontal", id="VirtualizationServer", name="VirtualizationServer" })) { 
                        // Both values are HTML-encoded strings from ViewData. ip goes to the
                        // ipHidden field, to the browse models and into each connection post.
                        // serverType goes to the browse models and into the script.
                        serverType = Html.Encode(ViewData["platform"]);
                        ip = Html.Encode(ViewData["serverIP"]);

                // serverId and roleId are not shown to the user; they are posted back with the
                // form under those names alongside the visible settings.
                Write(Html.Hidden("serverId", Html.Encode(ViewData["serverId"])));
                Write(Html.Hidden("roleId", Html.Encode(ViewData["roleId"])));
                // Posts the stored internalNetworkEnabled flag back with the form. The same flag
                // decides further down whether the internal network combobox is rendered at all.
                Write(Html.Hidden("internalNetworkEnabled", Model.internalNetworkEnabled));
                Write(Html.Hidden("ipHidden", ip));
                Write(Html.Hidden("serverTypeHidden", Model.internalNetworkEnabled));
                // The hidden field starts at the stored value. The BandwidthManagement and
                // BandwidthTools change handlers in the script set it to "true" only when
                // third-party metering is selected and bandwidth management is checked.
                Write(Html.Hidden("thirdPartyBandwidthTool", Model.ThirdPartyBandwidthTool));

				Localizer.T(Html, "virtualization-server", "SaveSettings");

                WriteLiteral("    <h3 class=\"section-heading\">\r\n        ");
                Write(Localizer.T(Html, "virtualization-server", "GeneralSettings"));
                WriteLiteral("\r\n    </h3>\r\n    <div id=\"ParentDivVirtualization\">\r\n\r\n        <div class=\"WindowsVirtualServerOptions\">\r\n");

                            // serverTypeVisible becomes false only when the model has no server
                            // types. That case also forces the disabled attribute onto the
                            // dropdown.
                            var serverTypeVisible = true;
                            var virtList = new List<SelectListItem>();
                                // With ProviderEnabled false, only the entry whose Value equals
                                // SelectedVirtualizationServerType, compared ignoring case, is
                                // listed. For example, types hyperv and vmware with selection
                                // "VMware" yield the single item vmware, and with no match the
                                // list stays empty. With ProviderEnabled true, every type is
                                // listed in model order.
                                if (Model.VirtualizationServerTypes != null && Model.VirtualizationServerTypes.Any())
                                {
                                    foreach (var k in Model.VirtualizationServerTypes)
                                    {
                                        if (Model.ProviderEnabled == false)
                                        {
                                            if (string.Equals(k.Value, Model.SelectedVirtualizationServerType, StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                var listItem = new SelectListItem() {Text = k.Text, Value = k.Value};
                                                virtList.Add(listItem);
                                                break; // Add the selected server type and skip other entries.
                                            }
                                            continue;
                                        }
                                        var selListItem = new SelectListItem() { Text = k.Text, Value = k.Value };
                                        virtList.Add(selListItem);
                                    }
                                }
                                else
                                {
                                    // With no types at all, a single placeholder item with value
                                    // "0" is shown instead.
                                    serverTypeVisible = false;
                                    var listItem = new SelectListItem() { Text = "No virtualization provider found", Value = "0" };
                                    virtList.Add(listItem);
                                }

                                // buttonStateChanger ties this dropdown to the script's input
                                // handler, which disables Save and re-enables Connect whenever the
                                // value changes.
                                object cssDropDown = new { @class = "form-control buttonStateChanger mandatory" };
                                // A disabled select is not submitted by the browser. When the
                                // provider is off or no types exist, this control posts no
                                // SelectedVirtualizationServerType value.
                                if (Model.ProviderEnabled == false || serverTypeVisible == false ) { cssDropDown = new { @class = "form-control buttonStateChanger mandatory", disabled = "true" }; }

                WriteLiteral("\r\n            ");
                                // DropDownListFor marks the item matching the model's
                                // SelectedVirtualizationServerType as selected. VirConnect and the
                                // change handlers read the control by its id,
                                // SelectedVirtualizationServerType.
                                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "VirtualizationServerType"),
                                    Html.DropDownListFor(x => x.SelectedVirtualizationServerType, virtList, cssDropDown),
                                    null, false, "", "", "", "", false));
                // Each block with class hyperv or vmware also carries allPossibleInstances.
                // changeVersions shows one family of blocks and hides the other.
                WriteLiteral("\r\n            <div class=\"hyperv allPossibleInstances\">\r\n");

                                    // The Hyper-V version list follows the same rule as the server
                                    // type list. A locked provider shows only the stored version
                                    // as a disabled dropdown, while an enabled one offers both
                                    // versions.
                                    object cssClassNameHyperVVer = new { @class = "form-control mandatory buttonStateChanger mandatory" };
                                    var hyperVVersion = new List<SelectListItem>();
                                    if (Model.ProviderEnabled == false)
                                    {
                                        cssClassNameHyperVVer = new { @class = "form-control mandatory buttonStateChanger mandatory", disabled = "true" };
                                        // Only stored versions 1 and 2 are recognised. With the
                                        // provider off and any other stored HyperVVersion, the
                                        // list stays empty.
                                        if (Model.HyperVVersion == 1)
                                        {
                                            hyperVVersion.Add(new SelectListItem() { Text = "HyperVV1", Value = "1" });
                                        }
                                        else if (Model.HyperVVersion == 2)
                                        {
                                            hyperVVersion.Add(new SelectListItem() { Text = "HyperVV2", Value = "2" });
                                        }
                                    }
                                    else
                                    {
                                        hyperVVersion.Add(new SelectListItem() { Text = "HyperVV1", Value = "1" });
                                        hyperVVersion.Add(new SelectListItem() { Text = "HyperVV2", Value = "2" });
                                    }

                                    // VirConnect sends this dropdown's value as the version
                                    // whenever the selected server type is anything other than
                                    // "vmware".
                                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "HyperVServerVersion"),
                                        Html.DropDownListFor(x => x.HyperVVersion, hyperVVersion, cssClassNameHyperVVer),
                                        null, false, "", "", "", "", false));

                WriteLiteral("\r\n\r\n            </div>\r\n            <div class=\"vmware allPossibleInstances\">\r\n");

                                    // The VMware dropdown reuses cssClassNameHyperVVer, which
                                    // already carries the disabled attribute whenever
                                    // ProviderEnabled is false. The assignment below yields the
                                    // same attributes again.
                                    var vmWareVersion = new List<SelectListItem>();
                                    if (Model.ProviderEnabled == false)
                                    {
                                        cssClassNameHyperVVer = new { @class = "form-control mandatory buttonStateChanger mandatory", disabled = "true" };
                                        // VMware versions use codes 2 and 3. With the provider off
                                        // and any other stored VmWareVersion, the list stays
                                        // empty.
                                        if (Model.VmWareVersion == 2)
                                        {
                                            vmWareVersion.Add(new SelectListItem() { Text = "Below V6.5", Value = "2" });
                                        }
                                        else if (Model.VmWareVersion == 3)
                                        {
                                            vmWareVersion.Add(new SelectListItem() { Text = "Equal or Above v6.5", Value = "3" });
                                        }
                                    }
                                    else
                                    {
                                        vmWareVersion.Add(new SelectListItem() { Text = "Below V6.5", Value = "2" });
                                        vmWareVersion.Add(new SelectListItem() { Text = "Equal and Above V6.5", Value = "3" });
                                    }
                                    // VirConnect sends this dropdown's value as the version when
                                    // the selected server type is exactly "vmware".
                                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "HyperVServerVersion"),
                                        Html.DropDownListFor(x => x.VmWareVersion, vmWareVersion, cssClassNameHyperVVer),
                                        null, false, "", "", "", "", false));

                WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <h3 class=\"section-heading\">\r\n            ");
                Write(Localizer.T(Html, "virtualization-server", "AddVirtualizationServerInstance"));
                WriteLiteral("\r\n        </h3>\r\n\r\n\r\n        <div class=\"hyperv allPossibleInstances\">\r\n            ");
                        // ServerName sits in the hyperv block. VirConnect still reads #ServerName
                        // for every server type and sends it as virtualizationServerName.
                        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "ServerName"),
                            Html.TextBoxFor(model => model.ServerName, new { @class = "form-control mandatory buttonStateChanger" }),
                            Html.ValidationMessageFor(model => model.ServerName),
                            false, "", "", "", "", false));
                WriteLiteral("\r\n        </div>\r\n        <div class=\"WindowsVirtualServerOptions\">\r\n\r\n            <div class=\"vmware allPossibleInstances\">\r\n                ");
                            // ServerApiUrl and FingerPrints sit in the vmware block. ServerApiUrl
                            // has no buttonStateChanger class, so typing in it leaves the Save and
                            // Connect states as they are.
                            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "ServerAPIURL"),
                                Html.TextBoxFor(model => model.ServerApiUrl, new { @class = "form-control mandatory" }),
                                Html.ValidationMessageFor(model => model.ServerApiUrl),
                                false, "", "", "", "(e.g. https://VMware-Instance-IP/sdk)", false));
                WriteLiteral("\r\n                ");
                            Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "FingerPrint"),
                                Html.TextBoxFor(model => model.FingerPrints, new { @class = "form-control" }),
                                null, false, "", "", "", "", false));
                WriteLiteral("\r\n            </div>\r\n            ");
                        // Login and password carry buttonStateChanger. Editing either after a
                        // successful connect disables Save until Connect succeeds again.
                        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "AdministratorLogin"),
                            Html.TextBoxFor(model => model.AdministratorLogin, new { @class = "form-control mandatory buttonStateChanger" }),
                            Html.ValidationMessageFor(model => model.AdministratorLogin),
                            false, "", "", "", "", false));
                WriteLiteral("\r\n            ");
                        // VirConnect reads the password by the id AdministratorPassword and posts
                        // it in every connection, data store and switch request.
                        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "AdministratorPassword"),
                            Html.EditorFor(model => model.AdministratorPassword, new { htmlAttributes = new { @class = "form-control mandatory buttonStateChanger" } }),
                            Html.ValidationMessageFor(model => model.AdministratorPassword),
                            false, "", "", "", "", false));
                // vir_connect is type="button", not submit, so clicking it runs VirConnect without
                // posting the form. The script's Enter key handler also clicks it while it is
                // enabled.
                WriteLiteral("\r\n            <div class=\"form-group\">\r\n                <div class=\"col-sm-4\">\r\n                </div>\r\n                \r\n" +
                    "                <div class=\"col-sm-12\">\r\n                    <button type=\"button\" class=\"btn btn-primary pull-right\" name=\"vir_connect\" id=\"vir_connect\" onclick=\"VirConnect();\"><i class=\"fa fa-plug\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "virtualization-server", "ConnectServer"));
                // Everything inside connected_successfully starts with display:none. It is shown
                // only by VirConnect after the server reports isConnected "true", and hidden again
                // when a connect starts or the server type changes.
                WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n\r\n            <div class=\"connected_successfully\" style=\"display: none\">\r\n\r\n                <h3 class=\"section-heading\">\r\n                    ");
                Write(Localizer.T(Html, "virtualization-server", "VirtualizationServerInformation"));
                WriteLiteral("\r\n                </h3>\r\n\r\n                <div class=\"hyperv allPossibleInstances\">\r\n                    ");
                    // The Browse editor template gets the stored root path as its starting
                    // selection, plus the host ip and platform from ViewData, with SkipFiles and
                    // RemoteServer set.
                    var rootPathBrowse = new BrowseModel { SelectedValue = Model.VirtualMachineRootPath, Ip = ip, ServerType = serverType, SkipFiles = true, RemoteServer = true };
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "VirtualMachineRootPath"),
                        Html.EditorFor(model => model.VirtualMachineRootPath,
                            "Browse",
                            new { BrowseModel = rootPathBrowse, @class = "mandatory" }),
                        Html.ValidationMessageFor(model => model.VirtualMachineRootPath),
                        false, "", "", "", "", false));
                WriteLiteral("\r\n                </div>\r\n                <div class=\"vmware allPossibleInstances\">\r\n                    ");
                    // For VMware, the root path is a data store picked from a combobox whose Url
                    // is "#". Its options come only from the GetDataStores post in VirConnect,
                    // which selects the entry whose DisplayName equals Model.DataStoreName.
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "VirtualMachineRootPath"),
                        Html.Partial("AsyncCombobox",
                            new AsyncComboboxModel
                            {
                                Id = "DataStoreName",
                                Name = "DataStoreName",
                                Url = "#",
                                SelValue = !string.IsNullOrEmpty(Model.DataStoreName) ? Model.DataStoreName : "",
                                CssClass = "form-control mandatory"
                            }),
                        null, false, "", "", "", "", false));
                WriteLiteral("\r\n                </div>\r\n");
                // The cache location row is rendered only when RepositoryManagement is true. Its
                // browse model carries no ip or platform, unlike the other browse fields here.
                if (Model.RepositoryManagement)
                {
                    var cacheBrowse = new BrowseModel { SelectedValue = Model.CacheLocation, SkipFiles = true, RemoteServer = true };
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "CacheLocation"),
                        Html.EditorFor(model => model.CacheLocation,
                            "Browse",
                            new { BrowseModel = cacheBrowse, @class = "" }),
                            null, false, "", "", "", Localizer.T(Html, "virtualization-server", "HelpTextRepo"), false
                    ));
                }
                WriteLiteral("\r\n                <h3 class=\"section-heading\">\r\n                    ");
                Write(Localizer.T(Html, "virtualization-server", "NetworkInformation"));
                WriteLiteral("\r\n                </h3>\r\n\r\n                ");

                // The external and internal network comboboxes are both filled from the same
                // GetVirtualizationNetworkSwitches response. Each option uses the switch's Value
                // as its value and its DisplayName as its text.
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "ExternalNetworkName"),
                    Html.Partial("AsyncCombobox",
                        new AsyncComboboxModel
                        {
                            Id = "ExternalNetworkName",
                            Name = "ExternalNetworkName",
                            Url = "#",
                            SelValue = !string.IsNullOrEmpty(Model.ExternalNetworkName) ? Model.ExternalNetworkName : "",
                            CssClass = "form-control mandatory"
                        }),
                    null, false, "", "", "", "", false));
                WriteLiteral("\r\n                ");
                // PreferredDns and AlternateDns carry buttonStateChanger, so editing them also
                // disables Save and re-enables Connect.
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "PreferredDNS"),
                    Html.TextBoxFor(model => model.PreferredDns, new { @class = "form-control buttonStateChanger mandatory" }),
                    Html.ValidationMessageFor(model => model.PreferredDns),
                    false, "", "", "", "", false));
                WriteLiteral("\r\n                ");
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "AlternateDNS"),
                    Html.TextBoxFor(model => model.AlternateDns, new { @class = "form-control buttonStateChanger" }),
                    Html.ValidationMessageFor(model => model.AlternateDns),
                    false, "", "", "", "", false));
                WriteLiteral("\r\n\r\n");

                // Rendered only when internalNetworkEnabled is true. Otherwise the script's
                // #InternalNetworkName selectors match nothing, and jQuery calls on that empty set
                // have no effect.
                if (Model.internalNetworkEnabled)
                {
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "InternalNetworkName"),
                        Html.Partial("AsyncCombobox",
                            new AsyncComboboxModel
                            {
                                Id = "InternalNetworkName",
                                Name = "InternalNetworkName",
                                Url = "#",
                                SelValue = !string.IsNullOrEmpty(Model.InternalNetworkName) ? Model.InternalNetworkName : "",
                                CssClass = "form-control mandatory"
                            }),
                        null, false, "", "", "", "", false));
                }
                WriteLiteral("                <h3 class=\"section-heading\">\r\n                    ");
                Write(Localizer.T(Html, "virtualization-server", "VmDeletionSettings"));
                WriteLiteral("\r\n                </h3>\r\n                ");
                // The ImageFileDeletion checkbox drives ToggleArchivePath in the script, which
                // hides the archive folder row while the box is unchecked.
                Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "virtualization-server", "ImageFileOptions"),
                    Html.CheckBox("ImageFileDeletion", Model.ImageFileDeletion, new { }),
                    null, false, Localizer.T(Html, "virtualization-server", "DeleteImageDesc"), ""));
                WriteLiteral("\r\n                <div class=\"divArchiveFolderPath\">\r\n                    ");
                    // Archive browsing passes ip and platform but does not set RemoteServer,
                    // unlike the root path and cache browse models.
                    var archiveBrowse = new BrowseModel { SelectedValue = Model.ArchiveFolderPath, Ip = ip, ServerType = serverType, SkipFiles = true };
                    Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "ArchiveFolderPath"),
                        Html.EditorFor(model => model.ArchiveFolderPath, "Browse", new { BrowseModel = archiveBrowse, @class = "" }),
                        null, false, "", "", "", "", false));
                WriteLiteral("\r\n                </div>\r\n                <h3 class=\"section-heading\">\r\n                    ");
                Write(Localizer.T(Html, "virtualization-server", "Thresholds"));
                WriteLiteral(" \r\n                    <small>\r\n                        &nbsp;");
                Write(Localizer.T(Html, "virtualization-server", "ThresholdsLimit"));
                WriteLiteral("  \r\n                    </small>\r\n                 </h3>\r\n                ");
                // The three thresholds are numeric inputs built by InputMaskHelper. Each one is
                // mandatory and has its own validation message.
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "CPUCores"),
                    BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBoxFor(Html, model => model.CpuCoresThreshold, " mandatory number", null),
                    Html.ValidationMessageFor(model => model.CpuCoresThreshold),
                    true, "", "", "", "", false));
                WriteLiteral("\r\n                ");
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "RamSize"),
                    BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBoxFor(Html, model => model.RamThreshold, "mandatory number", null),
                    Html.ValidationMessageFor(model => model.RamThreshold),
                    true, "", "", "", "", false));
                WriteLiteral("\r\n                ");
                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "VirtualHardDiskSize"),
                    BRARENEX.Web.Common.Helpers.InputMaskHelper.NumberTextBoxFor(Html, model => model.HardDriveThreshold, " mandatory number", null),
                    Html.ValidationMessageFor(model => model.HardDriveThreshold),
                    true, "", "", "", "", false));
                WriteLiteral("\r\n\r\n                <div class=\"hyperv allPossibleInstances\">\r\n\r\n                    <h3 class=\"section-heading\">\r\n                        ");
                Write(Localizer.T(Html, "virtualization-server", "BandwidthManagement"));
                WriteLiteral("\r\n                    </h3>\r\n                    ");
                    // The ClassesToShow value BandwidthEnabled matches the
                    // dependent-on-BandwidthEnabled wrapper below. The superior class makes the
                    // script pass this checkbox to Servers.ShowHideFields on load and on every
                    // change.
                    Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "virtualization-server", "EnableBandwidth"),
                        Html.CheckBox("BandwidthManagement", Model.BandwidthManagement, new { @class = "superior", ClassesToShow = "BandwidthEnabled"}),
                        null,  false, "Yes", ""));
                WriteLiteral("\r\n                    \r\n                    <div class=\"dependent-on-BandwidthEnabled\">\r\n");

                            // The hc-metering option is added first and only when Model.Version is
                            // 2; thirdparty-metering is always added. For example, with Version 1
                            // the list holds only thirdparty-metering, so on load the
                            // document-ready check shows the third-party path fields and hides the
                            // other block.
                            var bankwidthMeter = new List<SelectListItem>();
                            var hcMeter = new SelectListItem() {Text="HC Bandwidth Meter" , Value = "hc-metering"};
                            var thirdPartyMeter = new SelectListItem() { Text = "Hoststools Bandwidth Meter", Value = "thirdparty-metering" };
                            if (Model.Version == 2)
                            {
                                bankwidthMeter.Add(hcMeter);
                            }
                            bankwidthMeter.Add(thirdPartyMeter);

                        // The script shows and hides elements matching
                        // .bankwidthMeterToolsOptions.help-block according to whether
                        // BandwidthTools is thirdparty-metering.
                        Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "BandwidthTools"),
                            Html.DropDownListFor(x => x.BandwidthTools, bankwidthMeter, new { @class = "form-control mandatory" }), null, false, "", "", "bankwidthMeterToolsOptions", "http://www.hoststools.com", false));
                // dependent-on-HCMeterEnabled is shown whenever the selected tool is not
                // thirdparty-metering and hidden when it is. This happens both on document ready
                // and on each BandwidthTools change.
                WriteLiteral("                            <div class=\"dependent-on-HCMeterEnabled\">\r\n                                <div>\r\n                                    ");
                                    Write(SharedHelpers.RenderFormRowCheckBox(Localizer.T(Html, "virtualization-server", "EnableBandwidthOnExistingVM"),
                                        Html.CheckBox("EnableBandwidthOnExisting", Model.EnableBandwidthOnExisting, new { @class = "superior", ClassesToShow = "EnableBandwidthOnExisting" }),
                                        null, false, "Enable", ""));
                WriteLiteral("\r\n                                    <div class=\"form-group\">\r\n" +
                    "                                        <label class=\"col-sm-4 control-label\">\r\n" +
                    "                                        </label>\r\n" +
                    "                                        <div class=\"col-sm-8\">\r\n" +
                    "                                            <div>\r\n" +
                    "                                                <span class=\"help-text\">Check this to enable bandwidth metering on all existing VMs on this server.</span>\r\n" +
                    "                                            </div>\r\n" +
                    "                                        </div>\r\n" +
                    "                                    </div>\r\n" +
                    "                                </div>\r\n" +
                    "                            </div>\r\n" +
                    "                            <div class=\"dependent-on-HoststoolsEnabled\">\r\n" +
                    "                                ");
                                // SkipFiles is false only here, since the parser is the one browse
                                // field whose example value is an executable file rather than a
                                // folder.
                                var parserBrowse = new BrowseModel { SelectedValue = Model.BandwidthParserPath, Ip = ip, ServerType = serverType, SkipFiles = false };
                                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "BandwidthParserPath"),
                                Html.EditorFor(model => model.BandwidthParserPath,
                                                                          "Browse",
                                                                          new { BrowseModel = parserBrowse, @class = "mandatory", HtmlHelpTextBeforeSelect = "(e.g. C:\\Program Files\\BwHyperV\\ParserCMD.exe)" }),
                                                                          Html.ValidationMessageFor(model => model.BandwidthParserPath),
                                                                          false, "", "", "", "", false));
                WriteLiteral("\r\n                                ");
                                // The log and report folders, like the parser path, sit in the
                                // third-party block that the script shows only for
                                // thirdparty-metering.
                                var logFolderBrowse = new BrowseModel { SelectedValue = Model.BandwidthLogFolder, Ip = ip, ServerType = serverType, SkipFiles = true };
                                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "BandwidthLogFolder"),
                                Html.EditorFor(model => model.BandwidthLogFolder, "Browse", new { BrowseModel = logFolderBrowse, @class = "mandatory", HtmlHelpTextBeforeSelect = "(e.g. C:\\Program Files\\BwHyperV\\Logs)" }),
                                Html.ValidationMessageFor(model => model.BandwidthLogFolder),
                                false, "", "", "", "", false));
                WriteLiteral("\r\n                                ");
                                var reportFolderBrowse = new BrowseModel { SelectedValue = Model.BandwidthReportFolder, Ip = ip, ServerType = serverType, SkipFiles = true };
                                Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "virtualization-server", "BandwidthReportFolder"),
                                Html.EditorFor(model => model.BandwidthReportFolder, "Browse", new { BrowseModel = reportFolderBrowse, @class = "mandatory", HtmlHelpTextBeforeSelect = "(e.g. C:\\Program Files\\BwHyperV\\Reports)" }),
                                Html.ValidationMessageFor(model => model.BandwidthReportFolder),
                                false, "", "", "", "", false));
                // Save lives inside a connected_successfully block, so it stays hidden until a
                // connection check succeeds. Its onclick runs
                // Servers.RemoveVirtualizationExtraValues before the submit proceeds.
                WriteLiteral("\r\n                            </div>\r\n" +
                    "\r\n                    </div>\r\n\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        " +
                    "\r\n\r\n    </div>\r\n" +
                    "    <div class=\"hr-line-dashed connected_successfully\"></div>\r\n" +
                    "    <div class=\"form-group connected_successfully\" style=\"display: none\">\r\n" +
                    "        <div class=\"col-sm-8 col-sm-offset-4\">\r\n" +
                    "            <button type=\"submit\" name=\"btnSave\" id=\"btnSave\" onclick=\"Servers.RemoveVirtualizationExtraValues();\" class=\"btn btn-primary\"><i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-message", "Save"));
                // Cancel is a plain button that only closes the dialog through
                // Layout.CloseModelDialog; nothing is posted.
                WriteLiteral("</button>\r\n            <button type=\"button\" class=\"btn btn-white\" onclick=\"Layout.CloseModelDialog();\"><i class=\"fa fa-ban\"></i>&nbsp;&nbsp;");
                Write(Localizer.T(Html, "add-message", "Cancel"));
                WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");
}

// The script runs where it is written, after the form markup, so its selectors find the rendered
// fields. Pressing Enter clicks Connect while Connect is enabled. Once Connect is disabled, Enter
// is blocked if Save is also disabled and is otherwise left to submit the form. Any input event on
// a buttonStateChanger field disables Save and enables Connect. On document ready, the
// BandwidthTools value picks which bandwidth block is visible, and then changeVersions runs.
WriteLiteral("\r\n<script>\r\n\r\n" +
    "    Layout.ApplyIpMask();\r\n" +
    "    $('form#VirtualizationServer').on('keyup keypress', function (e) {\r\n" +
    "        var code = e.keyCode || e.which;\r\n" +
    "        if (code == 13) {\r\n" +
    "            var isConnectDisabled = $(\"form#VirtualizationServer #vir_connect\").is(':disabled');\r\n" +
    "            var isSaverDisabled = $(\"form#VirtualizationServer #btnSave\").is(':disabled');\r\n" +
    "            if (!isConnectDisabled) {\r\n" +
    "                $(\"form#VirtualizationServer #vir_connect\").trigger(\"click\");\r\n" +
    "                e.preventDefault();\r\n" +
    "                return false;\r\n" +
    "            } else {\r\n" +
    "                if (isSaverDisabled) {\r\n" +
    "                    e.preventDefault();\r\n" +
    "                    return false;\r\n" +
    "                }\r\n" +
    "            }\r\n" +
    "        }\r\n" +
    "    });\r\n" +
    "    $('form#VirtualizationServer .buttonStateChanger').on('input', function (e) {\r\n" +
    "        $(\"form#VirtualizationServer #btnSave\").attr('disabled', 'disabled');\r\n" +
    "        $(\"form#VirtualizationServer #vir_connect\").removeAttr('disabled');\r\n" +
    "    });\r\n" +
    "    $('form#VirtualizationServer .failoverButtonStateChanger').on('input', function (e) {\r\n" +
    "        $(\"form#VirtualizationServer #failover_connect\").removeAttr('disabled');\r\n" +
    "    });\r\n" +
    "    $(document).ready(function () {\r\n" +
    "        if ($(\"#BandwidthTools\").val() == \"thirdparty-metering\") {\r\n" +
    "            $(\".bankwidthMeterToolsOptions.help-block\").show();\r\n" +
    "            $(\".dependent-on-HoststoolsEnabled\").show();\r\n" +
    "            $(\".dependent-on-HCMeterEnabled\").hide();\r\n" +
    "        } else {\r\n" +
    "            $(\".bankwidthMeterToolsOptions.help-block\").hide();\r\n" +
    "            $(\".dependent-on-HoststoolsEnabled\").hide();\r\n" +
    "            $(\".dependent-on-HCMeterEnabled\").show();\r\n" +
    "        }\r\n" +
    "        changeVersions();\r\n" +
    "    });\r\n" +
    "    function FailoverConnect() {\r\n" +
    "        //var $validator = $(\"form#VirtualizationServer\").validate();\r\n" +
    "        //if (!$validator.form())\r\n" +
    "        //    return false;\r\n" +
    "\r\n" +
    "        $(\"form#VirtualizationServer #failover_connect\").addClass(\"spinnerbg\");\r\n" +
    "        var clusterIp = $('form#VirtualizationServer #FailoverIp').val();\r\n" +
    "        var adminUser = $('form#VirtualizationServer #FailoverUser').val();\r\n" +
    "        var password = $('form#VirtualizationServer #FailoverPassword').val();\r\n" +
    "        var isConnected = \"\";\r\n" +
    "        var errorCode = \"\";\r\n" +
    "        var url = Common.MakeUrl(\"VirtualizationServer/CheckFailoverConnection\");\r\n" +
    "        $.getJSON(url, {\r\n" +
    "            cluserterIp: clusterIp,\r\n" +
    "            adminUser: adminUser,\r\n" +
    "            password: password\r\n" +
    "        }, function (data) {\r\n" +
    "            isConnected = data.isConnected;\r\n" +
    "            errorCode = data.ErrorCode;\r\n" +
    "            if (isConnected != null && isConnected != \"\" && isConnected == \"true\") {\r\n" +
    "                $(\"form#VirtualizationServer #failover_connect\").attr('disabled', 'disabled');\r\n" +
    "            }\r\n" +
    "            $.get(\"/ServerRoles/RenderResultMessage?success=\" + isConnected + \"&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n" +
    "            $(\"form#VirtualizationServer #failover_connect\").removeClass(\"spinnerbg\");\r\n" +
    "        });\r\n" +
    "    }\r\n" +
    "    function VirConnect() {\r\n" +
    "        $('form#VirtualizationServer .connected_successfully').hide();\r\n" +
    "        var $validator = $(\"form#VirtualizationServer\").validate();\r\n" +
    "        if (!$validator.form())\r\n" +
    "            return false;\r\n" +
    "\r\n" +
    "        $(\"form#VirtualizationServer #vir_connect\").addClass(\"spinnerbg\");\r\n" +
    "        $('form#VirtualizationServer #ExternalNetworkName').empty();\r\n" +
    "        $('form#VirtualizationServer #InternalNetworkName').empty();\r\n" +
    "        $('form#VirtualizationServer #DataStoreName').empty();\r\n" +
    "        $(\"form#VirtualizationServer #ExternalNetworkName\").addClass(\"spinnerbg\");\r\n" +
    "        $(\"form#VirtualizationServer #InternalNetworkName\").addClass(\"spinnerbg\");\r\n" +
    "        $(\"form#VirtualizationServer #DataStoreName\").addClass(\"spinnerbg\");\r\n" +
    "\r\n" +
    "        var virtualizationServerName = $('form#VirtualizationServer #ServerName').val();\r\n" +
    "        var vmServerType = $('form#VirtualizationServer #SelectedVirtualizationServerType').val();\r\n" +
    "        var version = 2;\r\n" +
    "        if (vmServerType === \"vmware\") {\r\n" +
    "            version = $('form#VirtualizationServer #VmWareVersion').val();\r\n" +
    "        } else {\r\n" +
    "            version = $('form#VirtualizationServer #HyperVVersion').val();\r\n" +
    "        }\r\n" +
    "        var userName = $('form#VirtualizationServer #AdministratorLogin').val();\r\n" +
    "        var userPassword = $('form#VirtualizationServer #AdministratorPassword').val();\r\n" +
    "        var serverApiUrl = $('form#VirtualizationServer #ServerApiUrl').val();\r\n" +
    "        var isConnected = \"\";\r\n" +
    "        var errorCode = \"\";\r\n" +
    "        var url = Common.MakeUrl(\"VirtualizationServer/CheckVirtualizationServerConnection\");\r\n" +
    "\r\n" +
    "        $.post(url, {\r\n" +
    "            serverIp: '");
// VirConnect first hides the connected section and stops if jQuery validation fails. It then
// clears and marks the three comboboxes as loading and reads the form values. It sends the
// VmWareVersion value as version when the server type is "vmware" and the HyperVVersion value
// otherwise. The host ip is embedded as a JavaScript string literal, and JavaScriptStringEncode
// escapes quotes and backslashes so the value stays inside the quotes.
WriteLiteral(HttpUtility.JavaScriptStringEncode(ip));
// The success test needs isConnected to loosely equal the string "true". Any other value,
// including null, takes the failure branch, which requests /ServerRoles/RenderResultMessage with
// the returned errorCode and clears the combobox spinners. Connect's own spinner is cleared after
// either branch.
WriteLiteral("',\r\n" +
    "            virtualizationServerName: virtualizationServerName,\r\n" +
    "            vmServerType: vmServerType,\r\n" +
    "            version: version,\r\n" +
    "            userName: userName,\r\n" +
    "            userPassword: userPassword,\r\n" +
    "            serverApiUrl: serverApiUrl\r\n" +
    "        }, function (data) {\r\n" +
    "            isConnected = data.isConnected;\r\n" +
    "            errorCode = data.ErrorCode;\r\n" +
    "            if (isConnected != null && isConnected != \"\" && isConnected == \"true\") {\r\n" +
    "                Layout.HidePopupStatusMsg();\r\n" +
    "                $('form#VirtualizationServer .connected_successfully').show();\r\n" +
    "                $(\"form#VirtualizationServer #btnSave\").removeAttr('disabled');\r\n" +
    "                $(\"form#VirtualizationServer #vir_connect\").attr('disabled', 'disabled');\r\n" +
    "\r\n" +
    "                var dataStores = Common.MakeUrl(\"VirtualizationServer/GetDataStores\");\r\n" +
    "                $.post(dataStores, {\r\n" +
    "                    serverIp: '");
// Data stores and network switches are fetched only after a successful check, each with the same
// seven parameters as the check. Both posts are sent without waiting for each other, and each
// clears its own comboboxes' spinners when it returns.
WriteLiteral(HttpUtility.JavaScriptStringEncode(ip));
WriteLiteral("',\r\n" +
    "                    virtualizationServerName: virtualizationServerName,\r\n" +
    "                    vmServerType: vmServerType,\r\n" +
    "                    version: version,\r\n" +
    "                    userName: userName,\r\n" +
    "                    userPassword: userPassword,\r\n" +
    "                    serverApiUrl: serverApiUrl\r\n" +
    "                }, function (data) {\r\n" +
    "                    $(data).each(function () {\r\n" +
    "                        var option = $('<option />');\r\n" +
    "                        if (\"");
// The stored data store name is written into the script as a literal and compared with each
// returned item's DisplayName. For example, a stored "ds1" selects the option whose DisplayName is
// ds1. The DisplayName is used as both the option's value and its text.
WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.DataStoreName));
WriteLiteral("\" == this.DisplayName) {\r\n" +
    "                            option.attr('Selected', 'selected');\r\n" +
    "                        }\r\n" +
    "\r\n" +
    "                        option.attr('value', this.DisplayName).text(this.DisplayName);\r\n" +
    "                        $('form#VirtualizationServer #DataStoreName').append(option);\r\n" +
    "                    }\r\n" +
    "                    );\r\n" +
    "                    $(\"form#VirtualizationServer #DataStoreName\").removeClass(\"spinnerbg\");\r\n" +
    "                });\r\n" +
    "\r\n" +
    "                var virtualSwitchesUrl = Common.MakeUrl(\"VirtualizationServer/GetVirtualizationNetworkSwitches\");\r\n" +
    "                $.post(virtualSwitchesUrl, {\r\n" +
    "                    serverIp: '");
WriteLiteral(HttpUtility.JavaScriptStringEncode(ip));
WriteLiteral("',\r\n" +
    "                    virtualizationServerName: virtualizationServerName,\r\n" +
    "                    vmServerType: vmServerType,\r\n" +
    "                    version: version,\r\n" +
    "                    userName: userName,\r\n" +
    "                    userPassword: userPassword,\r\n" +
    "                    serverApiUrl: serverApiUrl\r\n" +
    "                }, function (data) {\r\n" +
    "\r\n" +
    "                    $(data).each(function () {\r\n" +
    "                        var option = $('<option />');\r\n" +
    "                        if (\"");
// Each returned switch becomes one option in ExternalNetworkName and another in
// InternalNetworkName. Selection compares the stored name with the switch's Value, not its
// DisplayName as for data stores.
WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.ExternalNetworkName));
WriteLiteral("\" == this.Value) {\r\n" +
    "                            option.attr('Selected', 'selected');\r\n" +
    "                        }\r\n" +
    "\r\n" +
    "                        option.attr('value', this.Value).text(this.DisplayName);\r\n" +
    "                        $('form#VirtualizationServer #ExternalNetworkName').append(option);\r\n" +
    "                        var option1 = $('<option />');\r\n" +
    "                        if (\"");
// The internal selection compares Model.InternalNetworkName with that same Value, so one switch
// can end up selected in both lists.
WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.InternalNetworkName));
WriteLiteral("\" == this.Value) {\r\n" +
    "                            option1.attr('Selected', 'selected');\r\n" +
    "                        }\r\n" +
    "\r\n" +
    "                        option1.attr('value', this.Value).text(this.DisplayName);\r\n" +
    "                        $('form#VirtualizationServer #InternalNetworkName').append(option1);\r\n" +
    "                    }\r\n" +
    "                    );\r\n" +
    "                    $(\"form#VirtualizationServer #ExternalNetworkName\").removeClass(\"spinnerbg\");\r\n" +
    "                    $(\"form#VirtualizationServer #InternalNetworkName\").removeClass(\"spinnerbg\");\r\n" +
    "                });\r\n" +
    "            } else {\r\n" +
    "                $.get(\"/ServerRoles/RenderResultMessage?success=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n" +
    "                $(\"form#VirtualizationServer #DataStoreName\").removeClass(\"spinnerbg\");\r\n" +
    "                $(\"form#VirtualizationServer #ExternalNetworkName\").removeClass(\"spinnerbg\");\r\n" +
    "                $(\"form#VirtualizationServer #InternalNetworkName\").removeClass(\"spinnerbg\");\r\n" +
    "            }\r\n" +
    "            $(\"form#VirtualizationServer #vir_connect\").removeClass(\"spinnerbg\");\r\n" +
    "        });\r\n" +
    "    }\r\n" +
    "\r\n" +
    "    $('form#VirtualizationServer .superior').each(Servers.ShowHideFields);\r\n" +
    "    $('form#VirtualizationServer .superior').change(Servers.ShowHideFields);\r\n" +
    "    //Servers.ShowHideVirtualizationServerElements(\"");
WriteLiteral(HttpUtility.JavaScriptStringEncode(serverType));
// ToggleValuesUponVirtualizationServerType runs once on load and again on every server type
// change. The change handler also hides connected_successfully, so switching type requires a new
// connection check. The unobtrusive parse reads this form's validation attributes, which
// VirConnect's validate() call relies on.
WriteLiteral("\");\r\n" +
    "    Servers.ToggleValuesUponVirtualizationServerType();\r\n" +
    "\r\n" +
    "    // $('form#VirtualizationServer #SelectedVirtualizationServerType').change(Servers.ToggleValuesUponVirtualizationServerType);\r\n" +
    "    $('form#VirtualizationServer #SelectedVirtualizationServerType').change(function () {\r\n" +
    "        Servers.ToggleValuesUponVirtualizationServerType();\r\n" +
    "        $('form#VirtualizationServer .connected_successfully').hide();\r\n" +
    "    });\r\n" +
    "\r\n" +
    "    $.validator.unobtrusive.parse('form#VirtualizationServer');\r\n" +
    "    $(\"#BandwidthManagement\").change(function () {\r\n" +
    "        if ($(\"#BandwidthTools\").val() == \"thirdparty-metering\" && $(\"#BandwidthManagement\").is(\":checked\")) {\r\n" +
    "            $(\"#thirdPartyBandwidthTool\").val(\"true\");\r\n" +
    "        } else {\r\n" +
    "            $(\"#thirdPartyBandwidthTool\").val(\"false\");\r\n" +
    "        }\r\n" +
    "        if ($(\"#BandwidthTools\").val() == \"thirdparty-metering\") {\r\n" +
    "            $(\"#dependent-on-HoststoolsEnabled\").show();\r\n" +
    "            $(\".bankwidthMeterToolsOptions.help-block\").show();\r\n" +
    "        } else {\r\n" +
    "            $(\"#dependent-on-HoststoolsEnabled\").hide();\r\n" +
    "            $(\".bankwidthMeterToolsOptions.help-block\").hide();\r\n" +
    "            // $(\"#dependent-on-HCMeterEnabled\").show();\r\n" +
    "        }\r\n" +
    "    });\r\n" +
    "    $('#SelectedVirtualizationServerType').change(function () {\r\n" +
    "        changeVersions();\r\n" +
    "    });\r\n" +
    "\r\n" +
    "    function changeVersions() {\r\n" +
    "        if ('");
// changeVersions compares the server type rendered from the model, encoded as a string literal,
// against 'vmware' exactly and case-sensitively. 'vmware' shows the vmware blocks and hides the
// hyperv ones; any other value, for example 'VMware' or '', does the reverse. It runs on document
// ready and on each server type change.
WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.SelectedVirtualizationServerType));
// ToggleArchivePath is called once at the end so the deletion rows match the checkbox on load.
// Unchecked hides both .divImageFileDestination and .divArchiveFolderPath. Checked shows the
// destination row and hides the archive path only when #ImageFileDestination's value is 1. Any
// other value, including undefined when the selector matches nothing, shows the archive path.
WriteLiteral("' === 'vmware') {\r\n" +
    "            $('.vmware.allPossibleInstances').show();\r\n" +
    "            $('.hyperv.allPossibleInstances').hide();\r\n" +
    "\r\n" +
    "        } else {\r\n" +
    "            $('.vmware.allPossibleInstances').hide();\r\n" +
    "            $('.hyperv.allPossibleInstances').show();\r\n" +
    "        }\r\n" +
    "    }\r\n" +
    "    $(\"#BandwidthTools\").change(function () {\r\n" +
    "        if ($(this).val() == \"thirdparty-metering\" && $(\"#BandwidthManagement\").is(\":checked\")) {\r\n" +
    "            $(\"#thirdPartyBandwidthTool\").val(\"true\");\r\n" +
    "        } else {\r\n" +
    "            $(\"#thirdPartyBandwidthTool\").val(\"false\");\r\n" +
    "        }\r\n" +
    "        if ($(this).val() == \"thirdparty-metering\") {\r\n" +
    "            $(\".dependent-on-HoststoolsEnabled\").show();\r\n" +
    "            $(\".bankwidthMeterToolsOptions.help-block\").show();\r\n" +
    "            $(\".dependent-on-HCMeterEnabled\").hide();\r\n" +
    "        } else {\r\n" +
    "            $(\".dependent-on-HoststoolsEnabled\").hide();\r\n" +
    "            $(\".bankwidthMeterToolsOptions.help-block\").hide();\r\n" +
    "            $(\".dependent-on-HCMeterEnabled\").show();\r\n" +
    "        }\r\n" +
    "    });\r\n" +
    "\r\n" +
    "    $(\"form#VirtualizationServer #ImageFileDeletion\").change(function () {\r\n" +
    "        ToggleArchivePath();\r\n" +
    "    });\r\n" +
    "    $(\"form#VirtualizationServer #ImageFileDestination\").change(function () {\r\n" +
    "        if ($(this).val() == 1) {\r\n" +
    "            $(\"form#VirtualizationServer .divArchiveFolderPath\").hide();\r\n" +
    "        } else {\r\n" +
    "            $(\"form#VirtualizationServer .divArchiveFolderPath\").show();\r\n" +
    "        }\r\n" +
    "    });\r\n" +
    "    function ToggleArchivePath() {\r\n" +
    "        if ($(\"form#VirtualizationServer #ImageFileDeletion\").is(\":checked\")) {\r\n" +
    "            $(\"form#VirtualizationServer .divImageFileDestination\").show();\r\n" +
    "            if ($(\"form#VirtualizationServer #ImageFileDestination\").val() == 1) {\r\n" +
    "                $(\"form#VirtualizationServer .divArchiveFolderPath\").hide();\r\n" +
    "            } else {\r\n" +
    "                $(\"form#VirtualizationServer .divArchiveFolderPath\").show();\r\n" +
    "            }\r\n" +
    "        } else {\r\n" +
    "            $(\"form#VirtualizationServer .divImageFileDestination\").hide();\r\n" +
    "            $(\"form#VirtualizationServer .divArchiveFolderPath\").hide();\r\n" +
    "        }\r\n" +
    "    }\r\n" +
    "\r\n" +
    "    ToggleArchivePath();\r\n" +
    "</script>\r\n\r\n");

}
}
}
