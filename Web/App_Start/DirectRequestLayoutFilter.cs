using System.Web.Mvc;

namespace BRARENEX.Web
{
    /// <summary>
    /// A screen the browser itself asks for (not a script, not a child action) is served with the
    /// main layout, also where its action answers with a partial for the scripts that reload it.
    /// A script's request is one jQuery marks (X-Requested-With) or, where it does not (crossDomain
    /// ajax), one the browser marks as asked for by a script (Sec-Fetch-Dest: empty).
    /// </summary>
    public class DirectRequestLayoutFilter : IActionFilter
    {
        /// <summary>Tells _ViewStart to give the partial the main layout, not the list layout of the screens that define its sections.</summary>
        public const string MainLayoutKey = "DirectRequestLayout";

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var partial = filterContext.Result as PartialViewResult;
            var request = filterContext.HttpContext.Request;
            if (partial == null || filterContext.IsChildAction || request.IsAjaxRequest() || request.Headers["Sec-Fetch-Dest"] == "empty" || request.HttpMethod != "GET")
            {
                return;
            }
            partial.ViewData[MainLayoutKey] = true;
            filterContext.Result = new ViewResult { ViewName = partial.ViewName, ViewData = partial.ViewData, TempData = partial.TempData, ViewEngineCollection = partial.ViewEngineCollection };
        }

        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
        }
    }
}
