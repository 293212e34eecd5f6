using System;
using System.Linq;
using System.Web.Mvc;

namespace BRARENEX.Web
{
    /// <summary>
    /// An empty SortBy (a grid's reload sends it empty where its view names no sort field, and so does the sort
    /// picker's Default) means the action's own default order: its default SortBy, and its default SortOrder
    /// where none is sent either.
    /// </summary>
    public class DefaultSortFilter : IActionFilter
    {
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var parameters = filterContext.ActionDescriptor.GetParameters();
            var sortBy = parameters.FirstOrDefault(p => string.Equals(p.ParameterName, "sortBy", StringComparison.OrdinalIgnoreCase));
            if (sortBy == null || !string.IsNullOrEmpty(filterContext.ActionParameters[sortBy.ParameterName] as string))
            {
                return;
            }
            foreach (var parameter in parameters.Where(p => p == sortBy || string.Equals(p.ParameterName, "sortOrder", StringComparison.OrdinalIgnoreCase)))
            {
                if (string.IsNullOrEmpty(filterContext.ActionParameters[parameter.ParameterName] as string))
                {
                    filterContext.ActionParameters[parameter.ParameterName] = parameter.DefaultValue ?? "";
                }
            }
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {
        }
    }
}
