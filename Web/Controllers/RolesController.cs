using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Roles;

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
            roles.ForEach(r => r.IsChecked = false);
            return PartialView("Roles", new RolesModel { Roles = roles });
        }

        /// <summary>The role checkboxes of the edit-server form, checked where the server has the role.</summary>
        public ActionResult GetRolesForEditServer(int serverId = 0, int roleType = 0)
        {
            var server = BackendStore.Get<BRARENEX.Web.Models.Servers.ServerModel>("Server", serverId);
            var held = ("," + (server == null ? "" : server.Roles) + ",").Replace(" ", "");
            var roles = BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex).ToList();
            roles.ForEach(r => r.IsChecked = held.Contains("," + r.SystemName + ","));
            return PartialView("Roles", new RolesModel { Roles = roles });
        }

        public ActionResult GetRolesCombo()
        {
            return Json(BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex)
                .Select(r => new BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel { Value = r.SystemName, DisplayName = r.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
