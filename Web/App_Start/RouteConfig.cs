/*
 * Registers the single conventional route, controller/action/id defaulting to Home/Index and
 * looked up only in the web controllers namespace, after excluding .axd handler requests from MVC
 * routing.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace BRARENEX.Web
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "BRARENEX.Web.Controllers" }
            );
        }
    }
}
