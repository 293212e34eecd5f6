/*
 * Defines a view page whose model is a VmModel, adding only an empty constructor and a property
 * that returns the running application object typed as global_asax.
 */
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using BRARENEX.Web;
using BRARENEX.Web.Models;
using System.Linq.Expressions;
using BRARENEX.Web.Models.Virtualization;

namespace ASP
{
    public partial class _Page_Views_Vm_VirtualMachineDashboard_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Virtualization.VmModel>
    {
        #line hidden
        public _Page_Views_Vm_VirtualMachineDashboard_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // The explicit cast throws InvalidCastException when the application object is not
                // a global_asax.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
    }
}
