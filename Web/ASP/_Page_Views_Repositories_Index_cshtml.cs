/*
 * Renders the repository listing page. Execute first sets the title, breadcrumbs and buttons on
 * the shared TemplateModel, then registers three named sections: an add button, a simple name
 * search and an advanced search by IP address. It then writes a grid container, fills it with the
 * output of the Repositories controller's ListRepositories action and adds a script that binds
 * that grid on the client. The second namespace holds a factory that builds a new page instance
 * with a direct constructor call.
 */
namespace ASP {
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    
    
    #line 4 "..\..\Views\Repositories\Index.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Repositories\Index.cshtml"
    
    #line 11 "..\..\Views\Repositories\Index.cshtml"
    
    #line 8 "..\..\Views\Repositories\Index.cshtml"
    
    #line 7 "..\..\Views\Repositories\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Repositories\Index.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Repositories\Index.cshtml"
    using System;
    
    #line default
    #line hidden
    
    
    #line 6 "..\..\Views\Repositories\Index.cshtml"
    
    #line default
    #line hidden
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class _Page_Views_Repositories_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel> {
        public _Page_Views_Repositories_Index_cshtml() {
        }

        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {

    // These assignments change the model instance itself, so any later code in the request that
    // reads the same model sees the new title, breadcrumbs and empty Buttons.
    Model.Title = Localizer.T(Html, "repository-management", "TH-RepositoryListing");
    Model.BredCrums = new List<string> { Localizer.T(Html, "repository-management", "Quick-Link1-VirRepositories"), 
        Localizer.T(Html, "repository-management", "Quick-Link1-Repositories")};
    Model.Buttons = null;

WriteLiteral("\r\n");

    // DefineSection only stores the lambda. The markup is written when a layout calls
    // RenderSection, and Razor throws if a defined section is never rendered.
    DefineSection("ListButtons", () => {
WriteLiteral("\r\n\r\n    <button");
WriteLiteral(" type=\"button\"");
WriteLiteral(" class=\"btn btn-primary btn-xs\"");
// The false flag means the onclick value is HTML-encoded when written. string.Format with no
// arguments returns the literal unchanged.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 533), Tuple.Create("\"", 593),
    Tuple.Create(Tuple.Create("", 543), Tuple.Create<object, int>(string.Format("RepoManager.AddRepository(this);"), 543), false));
WriteLiteral("><i");
WriteLiteral(" class=\"fa fa-plus\"");
WriteLiteral("></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "repository-management", "AddRepository"));
WriteLiteral("</button>\r\n");
    });
    DefineSection("SimpleSearchSection", () => {
WriteLiteral("\r\n\r\n    <input");
WriteLiteral(" class=\"form-control searchText\"");
WriteLiteral(" type=\"text\"");
WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 783), Tuple.Create("\"", 844),
    Tuple.Create(Tuple.Create("", 797), Tuple.Create<object, int>(Localizer.T(Html, "repository-management", "SerachoRepo"), 797), false));
// The 2 passed here is handed to Layout.ShowHideAdvSearch whenever the search box gets focus.
WriteLiteral(" onfocus=\"Layout.ShowHideAdvSearch(this, 2);\"");
// The client-side search code may look this input up by its id or name, so renaming it could break
// that lookup.
WriteLiteral(" id=\"RepositoryName\"");
WriteLiteral(" value=\"\"");
WriteLiteral(" name=\"RepositoryName\"");
WriteLiteral(">\r\n\r\n");
    });

WriteLiteral("\r\n");

    DefineSection("AdvSearchSection", () => {
WriteLiteral("\r\n    <div");
WriteLiteral(" class=\"form-group\"");
WriteLiteral(">\r\n        <div");
WriteLiteral(" class=\"col-sm-4 control-label  \"");
WriteLiteral(">");
// Write HTML-encodes the localized label, while WriteLiteral emits its text unchanged.
Write(Localizer.T(Html, "repository-management", "IpAddress"));
WriteLiteral("</div>\r\n        <div");
WriteLiteral(" class=\"col-sm-8\"");
WriteLiteral(">\r\n            <input");
WriteLiteral(" type=\"text\"");
WriteLiteral(" id=\"IpAddress\"");
WriteLiteral(" name=\"IpAddress\"");
WriteLiteral(" class=\"form-control\"");
WriteLiteral(">\r\n        </div>\r\n    </div>\r\n");
    });

WriteLiteral("\r\n<div");
WriteLiteral(" id=\"RepositoriesGridContainer\"");
WriteLiteral(" class=\"GridContainer\"");
WriteLiteral(">\r\n");

// RenderAction runs the child action during this call and writes its HTML directly inside the open
// container div.
Html.RenderAction("ListRepositories", "Repositories");

// The script comes after the container, so the selector finds the element. It needs jQuery and
// RepoManager to be loaded earlier on the page.
WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    RepoManager.BindRepositoriesGrid($(\"#RepositoriesGridContainer\"" +
")); \r\n</script>");

        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_23dxylo0 class.
    /// This class provides methods to create objects fast, without using Activator.CreateInstance or Reflection.
    /// The methods are faster even than Activator.CreateInstance or constructor invocation through Reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_23dxylo0 {
        /// <summary>
        /// The private constructor stops other code from creating the factory, so only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_23dxylo0() {
        }
        
        
        
        private static object Create_ASP__Page_Views_Repositories_Index_cshtml() {
            // Each call returns a new page instance.
            return new ASP._Page_Views_Repositories_Index_cshtml();
        }
    }
}
