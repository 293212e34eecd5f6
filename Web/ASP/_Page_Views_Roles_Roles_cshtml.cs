/*
 * Renders a fragment that lists every role in Model.Roles as a labelled checkbox, with no layout
 * page. For each role it writes two hidden fields named from its SystemName, carrying
 * ResourcesInUse and RoleId. It then writes a checkbox named serverRoles. plus SystemName, checked
 * when IsChecked is true, followed by the role's DisplayName. Roles whose ResourcesInUse is true
 * get a disabled checkbox, so the user sees their state but cannot change it.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    
    using System.Data.SqlClient;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using global::System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Roles;
    
    
    public class _Page_Views_Roles_Roles_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Roles.RolesModel>
    {
        public _Page_Views_Roles_Roles_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            #line 2 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
  
    // A null layout keeps this output a bare fragment rather than a full page.
    Layout = null;

            
            #line default
            #line hidden
            
            #line 4 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
    
	foreach (var item in Model.Roles)
	{
        // Default attributes for an editable checkbox, declared inside the loop so that one
        // disabled role does not disable the next.
        object opacityDisabled = new { @class = "" };
        
            
            #line default
            #line hidden
            
            #line 7 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
         if (item.ResourcesInUse)
        {

            
            #line default
            #line hidden
            
            #line 8 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
            // Browsers do not submit disabled inputs, so for these roles only the hidden fields
            // above carry the role's data back with the form.
            opacityDisabled = new { @class = "", disabled = "disabled" };

            
            #line default
            #line hidden
            
            #line 8 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
                                       
        }

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"checkbox checkboxnlabel\"");

WriteLiteral(">\r\n            <label>\r\n");

WriteLiteral("                ");

            
            #line 12 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
           // Field names join SystemName and a suffix: a SystemName of Admin gives
           // AdminResourcesInUse, so two roles sharing a SystemName would produce duplicate field
           // names.
           Write(Html.Hidden(item.SystemName + "ResourcesInUse", item.ResourcesInUse));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 13 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
           Write(Html.Hidden(item.SystemName + "RoleId", item.RoleId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 14 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
           // The name is, for example, serverRoles.Admin, which groups all the checkboxes under
           // one prefix; the attribute object decides whether the checkbox is disabled.
           Write(Html.CheckBox("serverRoles." + item.SystemName, item.IsChecked, opacityDisabled));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                ");

            
            #line 15 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
            // Write HTML-encodes the display name before output.
            Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n            </label>\r\n        </div>\r\n");

            
            #line 17 "..\..\Areas\Admin\Views\Roles\Roles.cshtml"
	}

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n");

        }
    }
}

#pragma warning restore 1591
