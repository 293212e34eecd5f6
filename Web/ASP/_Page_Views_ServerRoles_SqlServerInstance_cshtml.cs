/*
 * Renders a form for adding a SQL Server instance, bound to a SqlInstance model and posted by AJAX
 * to the AddDatabaseServerInstance action of ServerRoles. Execute first reads the platform and
 * server IP from ViewData, which feed the browse editor for the database path. It then writes
 * localized labels and one row per field through SharedHelpers.RenderFormRow, in page order. A
 * trailing script registers unobtrusive validation for the form by its id.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 "..\..\Views\_ViewStart.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
    using BRARENEX.Web.Models.ServerRoles;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Strongly typed to SqlInstance, so each lambda such as model =&gt; model.ServerName binds a
    /// field to the posted model and its validation metadata.
    /// </summary>
    public class _Page_Views_ServerRoles_SqlServerInstance_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.SqlInstance> {
        public _Page_Views_ServerRoles_SqlServerInstance_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Every Write and WriteLiteral call appends to the response in sequence, so reordering
        /// them reorders the HTML.
        /// </summary>
        public override void Execute() {
            // Both start empty so the BrowseModel gets "" rather than null when ViewData lacks the
            // keys.
            string serverPlatform = "";
            string serverIP = "";
            
            #line 1 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
  
    if (ViewData["platform"] != null) {
        // Only reached for a non-null entry, so a missing key keeps the empty default.
        serverPlatform = Convert.ToString(ViewData["platform"]);
    }
    
    if (ViewData["serverIpAddress"] != null) {
        serverIP= Convert.ToString(ViewData["serverIpAddress"]);
    }
    // OnBegin and OnComplete are JavaScript strings that the AJAX helper runs around the request,
    // turning the layout's loading indicator on and then off.
    var ajaxOptions = new AjaxOptions { HttpMethod = "Post", InsertionMode = InsertionMode.Replace, OnBegin = "Layout.Loading(true);", OnComplete = "Layout.Loading(false);" };

    
            
            #line default
            #line hidden
            this.WriteLiteral("\r\n\r\n<div>\r\n\r\n");
            
            #line 12 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
     // Disposing the form writes the closing form tag, so every row and the button must be written
     // inside this block. The id SqlServerInstance is also the selector used by the closing
     // script.
     using (var frm = Ajax.BeginForm("AddDatabaseServerInstance", "ServerRoles", ajaxOptions, new { @class = "form-horizontal", id = "SqlServerInstance", name= "SqlServerInstance" } ))
    {

        // Localized once here and written later as the button caption.
        string AddSQLServerInstance = @Localizer.T(Html, "database-server","Save");
            
            #line default
            #line hidden

            this.WriteLiteral("        <h3");
            
            #line 14 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
                                      WriteLiteral(" class=\"section-heading\"");

            this.WriteLiteral(">");
            
            #line 14 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
                                                                           Write(Localizer.T(Html,"database-server","AddSQLServerInstance"));

            
            #line default
            #line hidden

            this.WriteLiteral("</h3>\r\n");
            
            #line 15 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
         // Write HTML-encodes nothing further here because RenderFormRow's result is passed
         // through as produced. The label key, input and validation message form one row.
         Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","SQLServerName"), Html.TextBoxFor(model => model.ServerName, new { @class="form-control mandatory"}), Html.ValidationMessageFor(model => model.ServerName), true));

            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
// The Browse editor template receives the current path, the server IP and the platform from
// ViewData, with SkipFiles set, and the empty-string arguments only fill positions so the help
// text lands in the last parameter.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","SQLServerDatabasePath"), Html.EditorFor(model => model.DatabasePath, "Browse", new { browseModel = new BRARENEX.Web.Models.Shared.BrowseModel {SelectedValue = @Model.DatabasePath, Ip = @serverIP, ServerType = @serverPlatform, SkipFiles = true } }), Html.ValidationMessageFor(model => model.DatabasePath), false, "", "", "", Localizer.T(Html,"database-server","sqlpathHelpText")));

            
            #line default
            #line hidden
            
            #line 17 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","SQLServerIPAddress"), Html.TextBoxFor(model => model.IpAddress, new { @class="form-control mandatory"}), Html.ValidationMessageFor(model => model.IpAddress), true));

            
            #line default
            #line hidden
            
            #line 18 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
// The extra localized text after the empty strings supplies the hint for the default port.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","SQLPort"), Html.TextBoxFor(model => model.Port, new { @class="form-control mandatory control-verysmall"}), Html.ValidationMessageFor(model => model.Port), true, "", "", "", Localizer.T(Html,"database-server", "Defaultsqlport")));

            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","SQLServerAdministratorName"), Html.TextBoxFor(model => model.AdminName, new { @class="form-control mandatory"}), Html.ValidationMessageFor(model => model.AdminName), false));

            
            #line default
            #line hidden
            
            #line 20 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
// EditorFor lets the model's metadata pick the input template instead of forcing a plain text box.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","SQLServerAdministratorPassword"), Html.EditorFor(model => model.SqlAdminPassword, new { @class="form-control mandatory"}), Html.ValidationMessageFor(model => model.SqlAdminPassword), true));

            
            #line default
            #line hidden
            
            #line 21 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"database-server","ConfirmPassword"), Html.EditorFor(model => model.SqlConfirmPassword, new { @class="form-control mandatory"}), Html.ValidationMessageFor(model => model.SqlConfirmPassword), true));

            
            #line default
            #line hidden
            this.WriteLiteral("        <div");
            
            #line 22 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
WriteLiteral(" class=\"form-group\"");

            this.WriteLiteral(">\r\n            <div");
            
            #line 23 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
WriteLiteral(" class=\"col-sm-12\"");

            this.WriteLiteral(">\r\n                <button");
            
            #line 24 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
// A button of type button does not submit the form by itself.
WriteLiteral(" type=\"button\"");

            this.WriteLiteral(" name=\"AddSQLServerInstance\"");

            this.WriteLiteral(" id=\"AddSQLServerInstance\"");

            this.WriteLiteral(" class=\"btn btn-primary pull-right\"");

            this.WriteLiteral("><i");

            this.WriteLiteral(" class=\"fa fa-floppy-o\"");

            this.WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 24 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
                                                                                                                  // Write HTML-encodes the localized caption before
                                                                                                                  // output.
                                                                                                                  Write(AddSQLServerInstance);

            
            #line default
            #line hidden
            this.WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");
            
            #line 27 "..\..\Views\ServerRoles\SqlServerInstance.cshtml"
    }

            
            #line default
            #line hidden
            this.WriteLiteral("</div>\r\n\r\n<script");

            this.WriteLiteral(" type=\"text/javascript\"");

            // Unobtrusive validation binds only to forms present at page load, so if this markup
            // is inserted later, this call is what attaches the model's validation rules to the
            // form.
            this.WriteLiteral(">\r\n\r\n    $.validator.unobtrusive.parse(\'form#SqlServerInstance\');\r\n</script>\r\n");
        }
    }
}
