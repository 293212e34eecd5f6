using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Roles;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class RolesController : Controller
    {
        /// <summary>The server roles as checkboxes, for a form to place inside itself.</summary>
        public ActionResult Roles()
        {
            var roles = BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex).ToList();
            return PartialView(new RolesModel { Roles = roles });
        }

        /// <summary>The role checkboxes of the add-server form.</summary>
        public ActionResult GetRolesForServer(int roleType = 0)
        {
            var roles = BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex).ToList();
            roles.ForEach(r => r.IsChecked = r.ResourcesInUse = false);
            return PartialView("Roles", new RolesModel { Roles = roles });
        }

        /// <summary>The role checkboxes of the edit-server form, checked where the server has the role.</summary>
        public ActionResult GetRolesForEditServer(int serverId = 0, int roleType = 0)
        {
            var server = BackendStore.Get<BRARENEX.Web.Models.Servers.ServerModel>("Server", serverId);
            var held = ("," + (server == null ? "" : server.Roles) + ",").Replace(" ", "");
            var roles = BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex).ToList();
            roles.ForEach(r => r.ResourcesInUse = (r.IsChecked = held.Contains("," + r.SystemName + ",")) && ResourcesInUse(r.SystemName, server));
            return PartialView("Roles", new RolesModel { Roles = roles });
        }

        /// <summary>Whether the server's resources of the role are in use: records of the role's resources that name the server
        /// (websites by the id WebServer/GetServerWebsites reads, DNS zones, mail domains and RDS organizations by its name, machines by its id).</summary>
        internal static bool ResourcesInUse(string role, BRARENEX.Web.Models.Servers.ServerModel server)
        {
            if (server == null) return false;
            Func<string, string, string, bool> names = (type, key, value) => BackendStore.List<JObject>(type).Any(r => (string)r[key] == value);
            switch (role)
            {
                case "webserver": return names("Website", "ServerRoleId", server.ServerId.ToString());
                case "dnsserver": return names("DnsZone", "ServerName", server.DisplayName);
                case "mailserver": return names("MailDomain", "ServerName", server.DisplayName);
                case "rdsserver": return names("RdsOrganization", "ServerName", server.DisplayName);
                case "virtualizationserver": return names("VirtualMachine", "ServerId", server.ServerId.ToString());
                default: return false;
            }
        }

        public ActionResult GetRolesCombo()
        {
            return Json(BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex)
                .Select(r => new BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel { Value = r.SystemName, DisplayName = r.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
