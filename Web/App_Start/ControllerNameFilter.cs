using System.Web.Mvc;

namespace BRARENEX.Web
{
    /// <summary>
    /// Gives the route the controller's and action's own names, whatever case the URL spelled them in (/vm/... finds
    /// the views under Views/Vm on a case-sensitive file system, as /Vm/... does).
    /// </summary>
    public class ControllerNameFilter : IActionFilter
    {
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            filterContext.RouteData.Values["controller"] = filterContext.ActionDescriptor.ControllerDescriptor.ControllerName;
            filterContext.RouteData.Values["action"] = filterContext.ActionDescriptor.ActionName;
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {
        }
    }
}
