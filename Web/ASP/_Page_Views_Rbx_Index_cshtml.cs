/*
 * Renders the server listing page on the shared template model. It first sets the page title and a
 * two-entry breadcrumb list from localized text and clears the model's buttons. It then writes a
 * container div, renders the Rbx controller's ListRbxServers child action inside it, and finally
 * emits a script that hands that container to Servers.BindServersGrid.
 */
namespace ASP
{
    using System;
    
    #line 1 "..\..\Views\Rbx\Index.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    
    #line 1 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Rbx\Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Rbx\Index.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Rbx\Index.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    ///Class to produce the template output
    /// </summary>
    public class _Page_Views_Rbx_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_Rbx_Index_cshtml()
        {
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException if the running application instance is not
        /// a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 10 "..\..\Views\Rbx\Index.cshtml"
  
    // These model assignments run before any markup is written, so every value is set by the time
    // the rest of the page executes.
    Model.Title = Localizer.T(Html, "server-backup", "TH-ServerListing");
    Model.BredCrums = new List<string> { Localizer.T(Html, "server-backup", "Quick-Link1-ManageServers"), Localizer.T(Html, "server-backup", "Quick-Link1-MyServer") };
    Model.Buttons = null;

#line default
#line hidden
WriteLiteral("\r\n\r\n<div");

// This id is the one the closing script selects, so changing it means changing the script's
// selector too.
WriteLiteral(" id=\"RbxServersGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(">\r\n");

            
            #line 18 "..\..\Views\Rbx\Index.cshtml"
// RenderAction writes the child action's output directly into the response at this point, so the
// grid markup lands inside the open container div.
Html.RenderAction("ListRbxServers", "Rbx");

            
            #line default
            #line hidden
// The script follows the closing div, so the container and its rendered grid already exist when
// the selector runs.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    Servers.BindServersGrid($(\"#RbxServersGridContainer\")" +
");\r\n</script>");

        }
    }
}
#pragma warning restore 1591
