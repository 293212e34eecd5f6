/*
 * Manages "UserRole" records. Roles renders the page shell and ListRoles fills its list partial.
 * EditRole loads and saves one role, and DeleteRole removes one. The POST actions answer with
 * JSON, where an empty ErrorDescription means success.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.UserRole;

namespace BRARENEX.Web.Controllers
{
    public class UserRoleController : Controller
    {
        public ActionResult Roles()
        {
            return View(new TemplateModel());
        }

        /// <summary>The user roles, filtered by name as the search box asks; with refreshRow, the one role of that id.</summary>
        public ActionResult ListRoles(int? id, string roleName, int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            // Both filters are optional: a null id and an empty roleName keep every role. The name
            // test is a case-insensitive substring match, so "adm" matches "Admin", and a role
            // with no DisplayName is compared as empty text.
            var roles = BackendStore.List<UserRoleModel>("UserRole")
                .Where(r => (id == null || r.UserRoleId == id) && (string.IsNullOrEmpty(roleName) || (r.DisplayName ?? "").ToLower().Contains(roleName.ToLower())));
            var model = new UserRolesModel();
            model.Roles = ListPage.Of(model, roles, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult EditRole(int id)
        {
            var role = BackendStore.Get<UserRoleModel>("UserRole", id);
            return role == null ? (ActionResult)HttpNotFound() : PartialView(role);
        }

        [HttpPost]
        public ActionResult EditRole(UserRoleModel model)
        {
            if (string.IsNullOrWhiteSpace(model.DisplayName))
            {
                return Json(new { ErrorDescription = Localizer.T("role-manager", "RoleNameRequired") });
            }
            // Only a role id that the store already holds is saved by this action; an unknown id
            // gets 404 instead.
            if (BackendStore.Get<UserRoleModel>("UserRole", model.UserRoleId) == null)
            {
                return HttpNotFound();
            }
            BackendStore.Save("UserRole", model);
            return Json(new { ErrorDescription = "", model.UserRoleId });
        }

        [HttpPost]
        public ActionResult DeleteRole(int id)
        {
            BackendStore.Delete("UserRole", id);
            return Json(new { ErrorDescription = "" });
        }
    }
}
