/*
 * Sets the application up once at start and signs in every new session. Application_Start loads
 * the backend store from the seed file before it registers routes, global filters and the
 * precompiled view engine. Session_Start signs each session in as the user set by HostAdminUserId.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using BRARENEX.Web.Common;

namespace BRARENEX.Web
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            Backend.BackendStore.Load(Server.MapPath("~/App_Data/backend-seed.json"));
            AreaRegistration.RegisterAllAreas();
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            GlobalFilters.Filters.Add(new DirectRequestLayoutFilter());
            GlobalFilters.Filters.Add(new ControllerNameFilter());
            GlobalFilters.Filters.Add(new DefaultSortFilter());
            var engine = new PrecompiledViewEngine(typeof(MvcApplication).Assembly);
            // Inserted at position 0 so that its views are found before those of the other
            // engines.
            ViewEngines.Engines.Insert(0, engine);
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }

        protected void Session_Start()
        {
            SessionObjects.SignIn(Convert.ToInt32(ConfigurationManager.AppSettings["HostAdminUserId"]));
        }
    }
}

namespace ASP
{
    /// <summary>The application class the precompiled views name.</summary>
    public class global_asax : BRARENEX.Web.MvcApplication
    {
    }
}
