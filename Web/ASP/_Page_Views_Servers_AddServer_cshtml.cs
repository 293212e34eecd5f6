/*
 * Renders the modal form for adding a server and, through its inline script, manages the
 * client-side steps that lead to submitting it. Execute fills the model's title and breadcrumbs,
 * then writes hidden fields, then either a control-server picker or a display-name field,
 * depending on the IsControlServer view-data flag. For Windows and Linux platforms it also writes
 * IP, credential and Connect controls, and for non-control servers a role list that the script
 * loads. The script keeps the Save button disabled until the needed steps are done. For Windows or
 * Linux, a Connect call must succeed first, and it fills the BuildNumber and IsPrimary hidden
 * fields. The form is then posted by AJAX.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.WebPages;
    using System.Web.Security;
    using System.Web.UI;

    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Servers;
    
    /// <summary>
    /// Typed view over ServerModel. Model must be non-null and its Platform non-null, because
    /// Execute writes to Model and calls ToUpperInvariant on Platform.
    /// </summary>
    public class _Page_Views_Servers_AddServer_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Servers.ServerModel>
    {

        /// <summary>
        /// Casts the request's application object to global_asax. The direct cast throws
        /// InvalidCastException if the running application is another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the page in document order. Title and BredCrums are assigned on the model before
        /// any output, so everything rendered afterwards from the same model sees them.
        /// </summary>
        public override void Execute()
        {
            // Convert.ToString turns a missing ViewTitle entry into an empty string rather than
            // null before it reaches Localizer.T.
            this.Model.Title = Localizer.T(this.Html, "add-server", Convert.ToString(this.ViewData["ViewTitle"]));  this.Model.BredCrums = new List<string> 
            {
                Localizer.T(this.Html, "add-server", "Quick-Link1-ManageServers"),
                Localizer.T(this.Html, "add-server", "Quick-Link1-AddServer")
            };
   
    // OnBegin shows the loading indicator. OnComplete runs after the post whether it succeeded or
    // not, so the menus are refreshed and the indicator is cleared in both cases.
    AjaxOptions ajaxOpts = new AjaxOptions()
    {
        HttpMethod = "Post",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.RefreshHeadMenu();Layout.RefreshSideMenu();Layout.Loading(false);"
    };
    // Convert.ToBoolean returns false for a missing entry, so absent view data selects the
    // ordinary server layout. A non-boolean string here would throw FormatException.
    var isControlServer =  Convert.ToBoolean(this.ViewData["IsControlServer"]);

// The form id AddServer matters: every selector in the script below is scoped with form#AddServer.
// Disposing the using block writes the closing form tag.
WriteLiteral("\r\n\r\n"); using (Ajax.BeginForm("AddServer", "Servers", null, ajaxOpts, new {@class="form-horizontal", id="AddServer", name="AddServer"})) {

// Left empty here; UpdateHiddenFields copies DisplayName into it when Save is clicked.
Write(Html.Hidden("SystemName", ""));

// Filled with the BuildNo returned by a successful Connect, and reset to empty on a failed one.
Write(Html.Hidden("BuildNumber", ""));

// Set from the IsPrimary value returned by Connect, and forced back to false for platforms other
// than Windows and Linux.
Write(Html.Hidden("IsPrimary", false));

// Becomes true once the role list has been loaded; the input handler checks it before re-enabling
// Save.
Write(Html.Hidden("rolesLoaded", false));

// Read by GetEnabledRoles and sent as the roleType query value.
Write(Html.Hidden("RolesType", Model.RolesType));

// Every enable or disable rule in the script branches on this value, compared without regard to
// case.
Write(Html.Hidden("Platform", Model.Platform));

Write(Html.Hidden("OnPremises", Model.OnPremises));

// Control servers get a picker instead of a display name, and no role section is written for them.
if (isControlServer) {

// The combobox fetches its entries from GetControlServers and calls Servers.ControlServerChange
// both when the user changes it and when loading completes.
Write(SharedHelpers.RenderFormRow(Localizer.T(this.Html, "add-server", "SelectControlServer"), Html.Partial("AsyncCombobox", new AsyncComboboxModel {
                Id="ControlServerId", 
                Name = "ControlServerId",
                Url=Url.Action("GetControlServers", "ControlServer"),
                OnChange="Servers.ControlServerChange();",
                OnComplete="Servers.ControlServerChange()",
                CssClass="form-control-min mandatory"
            }),null, true));

WriteLiteral("        <div");

WriteLiteral(" id=\"load-control-server\"");

WriteLiteral(">\r\n\r\n        </div>\r\n");

} else {

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(Localizer.T(this.Html, "add-server", "Generalinfo"));

WriteLiteral("\r\n        </h3>\r\n");

// The buttonStateChanger class ties this field to the script's input handler, so typing
// re-evaluates the Connect and Save buttons.
Write(SharedHelpers.RenderFormRow(Localizer.T(this.Html, "add-server", "DisplayName"), Html.TextBoxFor(model => model.DisplayName, new {@class = "form-control buttonStateChanger mandatory"}), Html.ValidationMessageFor(model => model.DisplayName),true));

}

// Case-insensitive match, so "linux" or "Windows" also qualify. Other platforms get no IP,
// credential or Connect controls, and their Save button is governed only by role loading.
if (Model.Platform.ToUpperInvariant()== "WINDOWS"
     || Model.Platform.ToUpperInvariant()== "LINUX"){

Write(SharedHelpers.RenderFormRow(Localizer.T(this.Html, "add-server", "PrimaryIPAddress"), Html.TextBoxFor(model => model.ServerIp, new {@class = "form-control buttonStateChanger mandatory", @name="AddServer"}), Html.ValidationMessageFor(model => model.ServerIp),true));

WriteLiteral("        <div");

WriteLiteral(" id=\"userCredentials\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(SharedHelpers.RenderFormRow(Localizer.T(this.Html, "add-server", "UserName"), Html.TextBoxFor(model => model.UserName, new {@class = "form-control buttonStateChanger mandatory" }), Html.ValidationMessageFor(model => model.UserName), true));

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

Write(Localizer.T(this.Html, "add-server", "UserPassword"));

WriteLiteral("</label>\r\n                <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                        ");

// htmlAttributes is nested inside the anonymous object so that EditorFor passes the class through
// to the editor template's input.
Write(Html.EditorFor(model => model.UserPassword, new { htmlAttributes = new {@class = "buttonStateChanger"} }));

WriteLiteral("\r\n                    </span>\r\n");

WriteLiteral("                    ");

Write(Html.ValidationMessageFor(model => model.UserPassword));

WriteLiteral("\r\n\r\n                    <span");

WriteLiteral(" valign=\"top\"");

WriteLiteral(" style=\"border: 0px; line-height: 16px!important\"");

WriteLiteral(">\r\n\r\n                    </span>\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"btnConnect\"");

WriteLiteral(" id=\"btnConnect\"");

// Connect() validates the form, posts the IP, platform and credentials, and on success disables
// this button and enables Save.
WriteLiteral(" onclick=\"Connect();\"");

WriteLiteral(" value=\"Save\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "edit-server", "Connect"));

WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");

}

// The role section starts with a spinner inside divRoles; GetEnabledRoles replaces that content
// with the server's response.
if(!isControlServer) {

WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(Localizer.T(Html, "add-server", "ServerRolesSelection"));

WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"tblRoles\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

Write(Localizer.T(Html, "add-server", "ServerRole"));

WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" id=\"divRoles\"");

WriteLiteral(">\r\n                <div><i");

WriteLiteral(" class=\"fa fa-spinner fa-spin\"");

WriteLiteral("></i>");

Write(Localizer.T(Html, "user-manager", "Loading.."));

WriteLiteral("</div>\r\n            </div>\r\n        </div>\r\n");

}

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"AddServerButton\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

// Submit button. UpdateHiddenFields runs from onclick before the AJAX submit, so the hidden values
// are set in time to be posted. The script switches its value between 'Next' and an empty string
// depending on role selection.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnSave\"");

WriteLiteral(" id=\"btnSave\"");

WriteLiteral(" onclick=\"UpdateHiddenFields();\"");

WriteLiteral(" value=\"Save\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-server", "AddServer"));

WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the dialog without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

}

// Clearing the cached validator data and re-parsing lets unobtrusive validation attach to this
// form even though it is inserted into the page after load. For Windows or Linux, typing in any
// tracked field re-enables Connect and, while Connect is visible, disables Save. As a result,
// editing the IP or credentials after a successful connect forces another connect.
WriteLiteral("\r\n" + @"<script>

    var form = $(""#AddServer"");
    form.removeData('validator');
    form.removeData('unobtrusiveValidation');
    $.validator.unobtrusive.parse(form);
    GetEnabledRoles();
    $('form#AddServer .buttonStateChanger').on('input', function (e) {
        if ($('form#AddServer #Platform').val().toUpperCase() == ""WINDOWS"" || $('form#AddServer #Platform').val().toUpperCase() == ""LINUX"") {
            $(""form#AddServer #btnConnect"").removeAttr('disabled');
            if ($(""form#AddServer #btnConnect"").is("":visible"")) {
                $(""form#AddServer #btnSave"").attr('disabled', 'disabled');
            } else {
                if ($(""form#AddServer #rolesLoaded"").val() == true) {
                    $(""form#AddServer #btnSave"").removeAttr('disabled');
                }
            }
        }
    });

    function GetEnabledRoles() {
        $(""form#AddServer #btnSave"").attr('disabled', 'disabled');
        $.get(""");

Write(Url.Action("GetRolesForServer", "Roles"));

// A response made only of whitespace counts as no roles. In that case Save stays disabled for
// Windows or Linux and is enabled otherwise. Any other response is inserted, and its checkboxes
// are hooked to UpdateServerValues.
WriteLiteral("\", { 'roleType': $(\"form#AddServer #RolesType\").val() }, function (response, status, xhr) {\r\n            if (response.toString().replace(/\\s/g, \'\') == \"\") {\r\n                $(\'form#AddServer #divRoles\').html(\"<p class=form-control-static>");

Write(Localizer.T(Html, "add-server", "NoEnabledRolesFound"));

// If at least one checkbox is ticked, Save is relabelled Next with the value 'Next'; otherwise it
// reverts to Add Server with an empty value. For Windows or Linux, Save is then enabled only if
// Connect is already disabled, which happens after a successful connect.
WriteLiteral("</p>\");\r\n                if ($(\'form#AddServer #Platform\').val().toUpperCase() == \"WINDOWS\" || $(\'form#AddServer #Platform\').val().toUpperCase() == \"LINUX\")\r\n                { $(\"form#AddServer #btnSave\").attr(\'disabled\', \'disabled\'); }\r\n                else { $(\"form#AddServer #btnSave\").removeAttr(\'disabled\'); }\r\n            } else {\r\n                $(\'form#AddServer #divRoles\').html(response);\r\n                $(\"form#AddServer #tblRoles :checkbox\").change(function () {\r\n                    UpdateServerValues();\r\n                });\r\n                $(\"form#AddServer #rolesLoaded\").val(true);\r\n                UpdateServerValues();\r\n            }\r\n        });\r\n    }\r\n\r\n    function UpdateServerValues() {\r\n        var roleSelection = false;\r\n        $(\"form#AddServer #tblRoles :checkbox\").each(function () {\r\n            if (this.checked) {\r\n                roleSelection = true;\r\n            }\r\n        });\r\n        if (roleSelection) {\r\n            $(\'form#AddServer #btnSave\').html(\'");

Write(Localizer.T(Html, "add-server", "Next"));

WriteLiteral("&nbsp;&nbsp;<i class=\"fa fa-angle-double-right\"></i>\');\r\n            $(\'form#AddServer #btnSave\').val(\'Next\');\r\n\r\n        } else {\r\n            $(\'form#AddServer #btnSave\').html(\'<i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-server", "AddServer"));

// Success requires both a non-empty BuildNo and a non-empty MachineName. Only BuildNumber and
// IsPrimary are kept in the form. For example, BuildNo "" with any MachineName takes the failure
// branch and re-enables Connect.
WriteLiteral("\');\r\n            $(\'form#AddServer #btnSave\').val(\'\');\r\n\r\n        }\r\n        if ($(\'form#AddServer #Platform\').val().toUpperCase() == \"WINDOWS\" || $(\'form#AddServer #Platform\').val().toUpperCase() == \"LINUX\") {\r\n            if (($(\'form#AddServer #btnConnect\').prop(\'disabled\')))\r\n                $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n        } else {\r\n            $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n        }\r\n    }\r\n    function Connect() {\r\n        var $validator = $(\"form#AddServer\").validate();\r\n        if (!$validator.form())\r\n            return false;\r\n\r\n        $(\"form#AddServer #btnConnect\").addClass(\"spinnerbg\");\r\n        var buildNumber = \"\";\r\n        var machineName = \"\";\r\n        var errorCode = \"\";\r\n        var isPrimaryServer = false;\r\n\r\n        var formData = {\r\n            \'serverIp\': $(\"form#AddServer #ServerIp\").val(),\r\n            \'platform\': $(\"form#AddServer #Platform\").val(),\r\n            \'userName\': $(\"form#AddServer #UserName\").val(),\r\n            \'userPassword\': $(\"form#AddServer #UserPassword\").val()\r\n        };\r\n\r\n        // process the form\r\n        $.ajax({\r\n            type: \'POST\', // define the type of HTTP verb we want to use (POST for our form)\r\n            url: \'");

Write(Url.Action("GetServerInfo", "Servers"));

WriteLiteral("\', // the url where we want to POST\r\n            data: formData, // our data object\r\n            dataType: \'json\', // what type of data do we expect back from the server\r\n            encode: true\r\n        })\r\n\r\n        // using the done promise callback\r\n        .done(function (data) {\r\n            // log data to the console so we can see\r\n            // console.log(data);\r\n\r\n            // here we will handle errors and validation messages\r\n            buildNumber = data.BuildNo;\r\n            machineName = data.MachineName;\r\n            errorCode = data.ErrorCode;\r\n            isPrimaryServer = data.IsPrimary;\r\n            if (buildNumber != null && buildNumber != \"\" && machineName != null && machineName != \"\") {\r\n                $(\"form#AddServer #IsPrimary\").val(isPrimaryServer);\r\n                $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n                $(\"form#AddServer #btnConnect\").attr(\'disabled\', \'disabled\');\r\n                $(\"form#AddServer #BuildNumber\").val(buildNumber);\r\n                $.get(\"");

Write(Url.Action("RenderResultMessage", "ServerRoles"));

WriteLiteral("?success=true&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n            } else {\r\n                $(\"form#AddServer #btnConnect\").removeAttr(\'disabled\');\r\n                $(\"form#AddServer #btnSave\").attr(\'disabled\', \'disabled\');\r\n                $(\"form#AddServer #BuildNumber\").val(\"\");\r\n                $.get(\"");

Write(Url.Action("RenderResultMessage", "ServerRoles"));

// UpdateHiddenFields always copies DisplayName into SystemName. For platforms other than Windows
// and Linux it also clears IsPrimary, BuildNumber and the credential fields, so no leftover
// connection data is posted.
WriteLiteral("?success=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function() {});\r\n            }\r\n            $(\"form#AddServer #btnConnect\").removeClass(\"spinnerbg\");\r\n        });\r\n    }\r\n\r\n    function UpdateHiddenFields() {\r\n        $(\"form#AddServer #SystemName\").val($(\"form#AddServer #DisplayName\").val());\r\n        if ($(\'form#AddServer #Platform\').val().toUpperCase() != \"WINDOWS\" && $(\'form#AddServer #Platform\').val().toUpperCase() != \"LINUX\") {\r\n            // toUpperCase() == \"LINUX\" is to this toUpperCase() != \"LINUX\" bcz Adding Server for linux it clears input fileds.\r\n            $(\"form#AddServer #IsPrimary\").val(false);\r\n            $(\"form#AddServer #BuildNumber\").val(\"\");\r\n            $(\"form#AddServer #UserName\").val(\"\");\r\n            $(\"form#AddServer #UserPassword\").val(\"\");\r\n        }\r\n    }\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
