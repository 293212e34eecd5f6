using System.Web.Mvc;

namespace BRARENEX.Web
{
    /// <summary>
    /// Gives the route the controller's own name, whatever case the URL spelled it in (/vm/... finds
    /// the views under Views/Vm on a case-sensitive file system, as /Vm/... does).
    /// </summary>
    public class ControllerNameFilter : IActionFilter
    {
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            filterContext.RouteData.Values["controller"] = filterContext.ActionDescriptor.ControllerDescriptor.ControllerName;
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {
        }
    }
}
