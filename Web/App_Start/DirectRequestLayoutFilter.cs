using System.Web.Mvc;

namespace BRARENEX.Web
{
    /// <summary>
    /// A screen the browser itself asks for (not a script, not a child action) is served with the
    /// main layout, also where its action answers with a partial for the scripts that reload it.
    /// </summary>
    public class DirectRequestLayoutFilter : IActionFilter
    {
        /// <summary>Tells _ViewStart to give the partial the main layout, not the list layout of the screens that define its sections.</summary>
        public const string MainLayoutKey = "DirectRequestLayout";

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var partial = filterContext.Result as PartialViewResult;
            var request = filterContext.HttpContext.Request;
            if (partial == null || filterContext.IsChildAction || request.IsAjaxRequest() || request.HttpMethod != "GET")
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
