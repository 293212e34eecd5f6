/*
 * Renders the form for adding a MySQL server instance and posts it through AJAX to the
 * AddDatabaseServerInstance action of the ServerRoles controller. Platform and server IP address
 * come from ViewData and feed the browse editor for the install path. Each field row is built by
 * SharedHelpers.RenderFormRow from a localized label, an input and an optional validation message.
 * A closing script parses unobtrusive validation for the form by its id.
 */
namespace ASP {
    using System;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    #line 1 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Data
    
    #line default
    #line hidden
    ;
    
    #line 2 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Linq
    
    #line default
    #line hidden
    ;
    
    #line 3 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Text
    
    #line default
    #line hidden
    ;
    
    #line 4 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Collections.Generic
    
    #line default
    #line hidden
    ;
    
    #line 5 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Net
    
    #line default
    #line hidden
    ;
    
    #line 6 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web
    
    #line default
    #line hidden
    ;
    
    #line 7 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web.Mvc
    
    #line default
    #line hidden
    ;
    
    #line 8 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web.Mvc.Ajax
    
    #line default
    #line hidden
    ;
    
    #line 9 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web.Mvc.Html
    
    #line default
    #line hidden
    ;
    
    
    #line 11 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web.Routing
    
    #line default
    #line hidden
    ;
    
    #line 12 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web.Security
    
    #line default
    #line hidden
    ;
    
    #line 13 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using System.Web.UI
    
    #line default
    #line hidden
    ;
    
    
    
    #line 16 ".\Views\ServerRoles\MySqlInstance.cshtml"
    using BRARENEX.Web

    #line default
    #line hidden
    ;

    
/// <summary>
/// Strongly typed view whose Model is a MySqlInstance; the lambdas in the TextBoxFor and EditorFor
/// calls bind inputs to its properties, so the posted field names follow those property names.
/// </summary>
public class _Page_Views_ServerRoles_MySqlInstance_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ServerRoles.MySqlInstance>
{
        public _Page_Views_ServerRoles_MySqlInstance_cshtml()
        {
        }
        /// <summary>
        /// Casts the running HttpApplication to global_asax; an application of any other type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

/// <summary>
/// Writes the markup in exactly the order of its Write and WriteLiteral calls, so moving a call
/// moves that fragment in the page.
/// </summary>
public override void Execute()
{



	
#line 17 ".\Views\ServerRoles\MySqlInstance.cshtml"
  
    // Both values start as empty strings, so the BrowseModel below receives "" rather than null
    // when ViewData lacks either key.
    string platform = "";
    string serverIpAddress = "";
    if (ViewData["platform"] != null)
    {
        // Convert.ToString turns whatever object was stored under the key into text; the null
        // check above means a missing key never reaches it.
        platform = Convert.ToString(ViewData["platform"]);
    }
    if (ViewData["serverIpAddress"] != null)
    {
        serverIpAddress = Convert.ToString(ViewData["serverIpAddress"]);
    }
    // POST request; the Layout.Loading calls run before sending and on completion, and completion
    // fires after both success and failure, so the indicator is switched off either way.
    var ajaxOptions = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"

    };

#line default
#line hidden


WriteLiteral("\r\n");




WriteLiteral("\r\n<div>\r\n\r\n");



	
#line 43 ".\Views\ServerRoles\MySqlInstance.cshtml"
// Disposing the form at the end of the using block writes the closing form tag, so every row
// written inside the braces lands inside the form; the id MySqlServerInstance is the one the
// closing script selects.
using (Ajax.BeginForm("AddDatabaseServerInstance", "ServerRoles", ajaxOptions, new { @class = "form-horizontal", id = "MySqlServerInstance", name = "MySqlServerInstance" }))
{
    // Localized once here and written later as the button text.
    string label = Localizer.T(Html, "database-server", "Save");

#line default
#line hidden


WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">");



	
#line 45 ".\Views\ServerRoles\MySqlInstance.cshtml"
             Write(Localizer.T(Html, "database-server", "AddMySQLInstance"));

#line default
#line hidden

WriteLiteral("</h3>\r\n");



	
#line 46 ".\Views\ServerRoles\MySqlInstance.cshtml"
   // Each mandatory row pairs the input with ValidationMessageFor on the same property so its
   // error shows beside it.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "MySQLServerName"), Html.TextBoxFor(model => model.ServerName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.ServerName)));

#line default
#line hidden


	
#line 47 ".\Views\ServerRoles\MySqlInstance.cshtml"
   // The anonymous object is passed as additional view data to the Browse editor template;
   // SelectedValue preloads the current InstallPath, and Ip and ServerType carry the ViewData
   // values read above. This row passes null instead of a validation message.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "MySQLInstallPath"), Html.EditorFor(model => model.InstallPath, "Browse", new
                   {
                       BrowseModel = new BrowseModel
                       {
                           SelectedValue = Model.InstallPath,
                           Ip = serverIpAddress,
                           ServerType = platform,
                           SkipFiles = true
                       }
                   }), null, helpText: Localizer.T(Html, "database-server", "mysqlpathHelpText")));

#line default
#line hidden


	
#line 52 ".\Views\ServerRoles\MySqlInstance.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "MySQLIPAddress"), Html.TextBoxFor(model => model.IpAddress, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.IpAddress)));

#line default
#line hidden


	
#line 53 ".\Views\ServerRoles\MySqlInstance.cshtml"
   // Adds a trailing true argument and help text to the row, as the two password rows below also
   // pass true.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "MySQLPort"), Html.TextBoxFor(model => model.Port, new { @class = "form-control mandatory control-verysmall" }), Html.ValidationMessageFor(model => model.Port), true, helpText: Localizer.T(Html, "database-server", "Defaultmysqlport")));

#line default
#line hidden


	
#line 54 ".\Views\ServerRoles\MySqlInstance.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "MySQLAdministratorName"), Html.TextBoxFor(model => model.AdminName, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.AdminName)));

#line default
#line hidden


	
#line 55 ".\Views\ServerRoles\MySqlInstance.cshtml"
   // In this EditorFor overload the anonymous object is additional view data for the chosen editor
   // template, not HTML attributes written directly.
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "MySQLAdministratorPassword"), Html.EditorFor(model => model.MySqlAdminPassword, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.MySqlAdminPassword), true));

#line default
#line hidden


	
#line 56 ".\Views\ServerRoles\MySqlInstance.cshtml"
   Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "database-server", "ConfirmPassword"), Html.EditorFor(model => model.MySqlConfirmPassword, new { @class = "form-control mandatory" }), Html.ValidationMessageFor(model => model.MySqlConfirmPassword), true));

#line default
#line hidden

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

// type="button" means clicking it does not submit the form by itself.
WriteLiteral(" name=\"AddMySQLServerInstance\"");

WriteLiteral(" id=\"AddMySQLServerInstance\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");



	
#line 58 ".\Views\ServerRoles\MySqlInstance.cshtml"
                                                                                                            Write(label);

#line default
#line hidden

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");



	
#line 61 ".\Views\ServerRoles\MySqlInstance.cshtml"
}

#line default
#line hidden

WriteLiteral("</div>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// Registers the form's data-val attributes with jQuery validation; markup inserted after page load
// is not covered by the page-load parse, so without this call the rules above would not run.
WriteLiteral(">\r\n\r\n    $.validator.unobtrusive.parse(\'form#MySqlServerInstance\');\r\n</script>\r\n");

}
    }
}
#pragma warning restore 1591
