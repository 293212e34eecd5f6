/*
 * Gives the plan details page, whose model is a PlanModel, a typed handle on the running
 * application object as its global_asax class.
 */
namespace ASP {
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanModel> {
        
        #line hidden
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the current application instance is not
                // a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
#pragma warning restore 1591
