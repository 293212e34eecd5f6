/*
 * Builds the role listing page. It first fills the shared template model with a localized title, a
 * breadcrumb trail and two action buttons. It then registers a search section holding an empty
 * role-name box. Finally it embeds the ListRoles child action's output in a grid container and
 * emits a script that binds that container.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    
    public class _Page_Views_UserRole_Roles_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        
        public _Page_Views_UserRole_Roles_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application is of another
                // type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 4 "..\..\Views\UserRole\Roles.cshtml"
   // Model must be non-null here, since these opening steps assign to it.
   Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "role-manager", "TH-RoleListing");

            
            #line default
            #line hidden
            
            #line 5 "..\..\Views\UserRole\Roles.cshtml"
   Model.BredCrums = new List<string> { BRARENEX.Web.Common.Localizer.T(Html, "role-manager", "Quick-Link1-ManageRoles"),  BRARENEX.Web.Common.Localizer.T(Html, "role-manager", "Quick-Link1-MyRole")};
   // Each button is an anonymous object whose action string calls a client-side Role function,
   // passing the clicked element as this.
   Model.Buttons = new List<object> { new { Text = BRARENEX.Web.Common.Localizer.T(Html, "role-manager", "EditRole"), action = "Role.EditRole(this);" }, new { Text = BRARENEX.Web.Common.Localizer.T(Html, "role-manager", "DeleteRole"), action = "Role.DeleteRole(this);" } };

            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n\r\n");
            // The lambda only runs where the layout renders SimpleSearchSection, not at this point
            // in Execute.
            DefineSection("SimpleSearchSection", () => {
                WriteLiteral("\r\n   ");
                WriteLiteral("\r\n    <td");
                WriteLiteral(" height=\"\"");
                WriteLiteral(">\r\n        <div");
                WriteLiteral(" class=\"SearchDiv\"");
                WriteLiteral(">\r\n            <input");
                WriteLiteral(" type=\"text\"");
                WriteLiteral(" class=\"searchText form-control\"");
                WriteLiteral(" placeholder=\"Search UserRoleName ...\"");
                WriteLiteral(" id=\"RoleName\"");
                WriteLiteral(" value=\"\"");
                WriteLiteral(" name=\"RoleName\"");
                WriteLiteral(">\r\n           </div>\r\n    </td>\r\n");
            }
            );
            WriteLiteral("\r\n\r\n<div");
            WriteLiteral(" id=\"RoleGridContainer\"");
            WriteLiteral(" class=\"GridContainer\"");
            WriteLiteral(">\r\n");
            
            #line 18 "..\..\Views\UserRole\Roles.cshtml"
// RenderAction writes the child action's output straight into the response, so it must stay
// between the container's opening and closing tags.
Html.RenderAction("ListRoles", "UserRole");

            
            #line default
            #line hidden
            // The script follows the container markup, so the jQuery selector finds the element
            // when it runs.
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Role.BindRoleGrid($(\"#RoleGridContainer\"));\r\n</script>\r\n");
        }
    }
}
namespace __ASP {
    
    internal class FastObjectFactory_app_web_m3xfew4s {
        
        private FastObjectFactory_app_web_m3xfew4s() {
        }
        
        /// <summary>
        /// Returns a new, separate page instance on every call.
        /// </summary>
        private static object Create_ASP__Page_Views_UserRole_Roles_cshtml() {
            return new ASP._Page_Views_UserRole_Roles_cshtml();
        }
    }
}
#pragma warning restore 1591
