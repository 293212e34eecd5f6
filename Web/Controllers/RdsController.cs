/*
 * Manages the users of one RDS organization and which remote apps each may use, for organizations
 * that RdsOrganizationController.Owned accepts for the signed-in owner. Every read or change of a
 * user goes through RdsUser, which rejects a user whose organization fails that check, so foreign
 * ids behave as missing. The organization id passes from Index through ViewBag into the user list
 * rendered as a child action. A user's remote apps are stored as a list of ids on its RdsUser
 * record, and the edit screen marks each app of the organization as selected when its id is in
 * that list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Rds;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The users of an RDS organization ("RdsUser" records) and the remote apps ("RemoteApp" records) published to them.</summary>
    public class RdsController : Controller
    {
        public ActionResult Index(int OrganizationId = 0)
        {
            var organization = RdsOrganizationController.Owned(OrganizationId);
            // An organization that is missing or outside the owner scope gives 404 before the page
            // is built.
            if (organization == null) return HttpNotFound();
            ViewBag.OrganizationId = OrganizationId;
            ViewBag.OrganizationName = organization.OrganizationName;
            return View(new TemplateModel());
        }

        public ActionResult ListRdsUsers(int OrganizationId = 0, int CurrentPage = 1, string SortBy = "UserName", string SortOrder = "asc", string UserName = "")
        {
            // When Index renders the list as a child action without an id, the id is read from the
            // ViewBag that Index filled.
            if (OrganizationId == 0 && ControllerContext.IsChildAction)
            {
                OrganizationId = System.Convert.ToInt32(ControllerContext.ParentActionViewContext.ViewBag.OrganizationId);
            }
            ViewBag.OrganizationId = OrganizationId;
            var model = new RdsUsersModel();
            // The ownership check runs once. When it fails, the filter matches nothing and an
            // empty list is shown instead of an error.
            var owned = RdsOrganizationController.Owned(OrganizationId) != null;
            var all = BackendStore.List<RdsUserModel>("RdsUser").Where(u => owned && u.OrganizationId == OrganizationId
                && (string.IsNullOrEmpty(UserName) || (u.UserName ?? "").IndexOf(UserName, System.StringComparison.OrdinalIgnoreCase) >= 0));
            model.RdsUsers = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddRdsUser(int organizationId = 0)
        {
            return PartialView(new RdsUserModel { OrganizationId = organizationId });
        }

        [HttpPost]
        public ActionResult AddRdsUser(RdsUserModel model)
        {
            // A missing name and an organization the owner may not manage both get the
            // UserNameRequired message.
            if (string.IsNullOrWhiteSpace(model.UserName) || RdsOrganizationController.Owned(model.OrganizationId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("rds-users", "UserNameRequired") });
            }
            // The posted RdsUserId is reset to 0 before saving, so the new record does not keep an
            // id taken from the form.
            model.RdsUserId = 0;
            BackendStore.Save("RdsUser", model);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("rds-users", "UserCreated") });
        }

        public ActionResult EditRemoteApps(int rdsUserId = 0)
        {
            var user = RdsUser(rdsUserId);
            if (user == null) return HttpNotFound();
            // Only apps of the user's own organization are offered.
            var apps = BackendStore.List<RemoteAppModel>("RemoteApp").Where(a => a.OrganizationId == user.OrganizationId).ToList();
            apps.ForEach(a => a.IsSelected = user.RemoteAppIds.Contains(a.RemoteAppId));
            return PartialView(new RemoteAppCollectionModel { RdsUserId = rdsUserId, RemoteApps = apps });
        }

        [HttpPost]
        public ActionResult SaveAdUserRemoteApps(int RdsUserId = 0, List<int> RemoteAppIds = null)
        {
            var user = RdsUser(RdsUserId);
            if (user == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("rds-dashboard", "UserNotFound") });
            }
            // A selection with no apps posts no RemoteAppIds; null becomes an empty list, which
            // clears all of the user's apps.
            user.RemoteAppIds = RemoteAppIds ?? new List<int>();
            BackendStore.Save("RdsUser", user);
            // The form names no success handler: its answer is a script that ends the save as the screen's other saves end.
            return JavaScript("Rds.Saved(" + Newtonsoft.Json.JsonConvert.SerializeObject(new { ErrorCode = 0, ErrorDescription = Localizer.T("rds-dashboard", "RemoteAppsSaved") }) + ");");
        }

        /// <summary>The RDS role's connection test: the backend reaches the connection broker if it knows the machine ("ServerInfo").</summary>
        public ActionResult CheckRdsConnectivity(int serverId = 0, string apiUrl = "")
        {
            // ManagedHosts.Connection builds the answer from whether ManagedHosts.Find returns a
            // host for apiUrl.
            return Json(ManagedHosts.Connection(ManagedHosts.Find(apiUrl) != null), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The remote apps the server publishes: those of the RDS organizations it hosts.</summary>
        public ActionResult GetServerRemoteApps(string rDFqdn = "", int serverId = 0, string rdsServerType = "")
        {
            // Organizations are matched by a ServerRoleId equal to serverId, and their ids then
            // select the apps.
            var organizations = BackendStore.List<RdsOrganizationModel>("RdsOrganization").Where(o => o.ServerRoleId == serverId).Select(o => o.RdsOrganizationId).ToList();
            var apps = BackendStore.List<RemoteAppModel>("RemoteApp").Where(a => organizations.Contains(a.OrganizationId)).ToList();
            return PartialView("GetServerRemoteAppsList", new RemoteAppCollectionModel { RemoteApps = apps });
        }

        [HttpPost]
        public ActionResult DeleteUser(int rdsUserId = 0)
        {
            // A missing user and one of a foreign organization both answer UserNotFound.
            if (RdsUser(rdsUserId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("rds-dashboard", "UserNotFound") });
            }
            BackendStore.Delete("RdsUser", rdsUserId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("rds-users", "UserDeleted") });
        }

        /// <summary>The RDS user of that id where its organization is the signed-in owner's or its users'; else null.</summary>
        private static RdsUserModel RdsUser(int rdsUserId)
        {
            var user = BackendStore.Get<RdsUserModel>("RdsUser", rdsUserId);
            return user != null && RdsOrganizationController.Owned(user.OrganizationId) != null ? user : null;
        }
    }
}
