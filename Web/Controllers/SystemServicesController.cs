/*
 * Shows the system service records held in BackendStore for the primary server or for a secondary
 * one, and applies the services screen's commands to them. A server is chosen by its ServerIp,
 * with null and "" both meaning the primary server. The Commands table maps each command name to
 * the resulting status and startup type. ControlService records the change by saving the updated
 * service record and returns the new values to the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ServerInfo;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class SystemServicesController : Controller
    {
        /// <summary>What each command of the services screen sets: the service's status or its startup type.</summary>
        private static readonly Dictionary<string, string[]> Commands = new Dictionary<string, string[]>
        {
            { "Start", new[] { "Running", null } }, { "Stop", new[] { "Stopped", null } },
            { "Pause", new[] { "Paused", null } }, { "Continue", new[] { "Running", null } },
            { "Restart", new[] { "Running", null } }, { "Manual", new[] { null, "Manual" } },
            { "Automatic", new[] { null, "Automatic" } }, { "Disable", new[] { "Stopped", "Disabled" } }
        };

        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The services of one server; serverIp "" is the primary server.</summary>
        public ActionResult ListServices(string serverIp)
        {
            ViewBag.ServerIp = serverIp ?? "";
            return PartialView(new SystemServicesModel { SystemServices = Services(serverIp) });
        }

        /// <summary>The secondary servers, as the server box's options.</summary>
        public ActionResult GetAllSecondaryServers(string iaas)
        {
            // The secondary servers are the distinct non-empty ServerIp values found on the stored
            // service records.
            var servers = BackendStore.List<SystemServiceModel>("SystemService").Select(s => s.ServerIp)
                .Where(ip => !string.IsNullOrEmpty(ip)).Distinct()
                .Select(ip => new AyncComboboxDataOptionModel { Value = ip, DisplayName = ip });
            return Json(servers.ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Sends a command (Start, Stop, Pause, Continue, Restart, Manual, Automatic, Disable) to a service.</summary>
        [HttpPost]
        public ActionResult ControlService(string serviceName, string serverIp, string command)
        {
            // Looks the service up by its exact, case-sensitive name within the chosen server
            // only.
            var service = Services(serverIp).FirstOrDefault(s => s.ServiceName == serviceName);
            string[] change;
            // An unknown command, a null command and a missing service all get the same
            // ServiceNotFound message. The dictionary's key lookup is case-sensitive, so "start"
            // is refused.
            if (service == null || command == null || !Commands.TryGetValue(command, out change))
            {
                return Json(new { ErrorDescription = Localizer.T("system-services", "ServiceNotFound") });
            }
            service.ServiceStatus = change[0] ?? service.ServiceStatus;
            service.StartupStatus = change[1] ?? service.StartupStatus;
            BackendStore.Save("SystemService", service);
            // Returns the resulting status and startup type so the page can show them without
            // reloading.
            return Json(new { ErrorDescription = "", service.ServiceStatus, service.StartupStatus });
        }

        private static List<SystemServiceModel> Services(string serverIp)
        {
            // null and "" are normalized on both sides, so either one selects the primary server's
            // records.
            return BackendStore.List<SystemServiceModel>("SystemService").Where(s => (s.ServerIp ?? "") == (serverIp ?? "")).ToList();
        }
    }
}
