/*
 * Lists, adds and deletes RDS organizations, each stored with an owner and the server that hosts
 * it. Listing and deleting pass through OwnerScope.Within on the organization's OwnerId, and Owned
 * is that same check, shared with RdsController for its user and app actions. Adding takes the
 * owner either from the session or by name from a user that OwnerScope.Below accepts, and records
 * that user's id and name on the organization. The add form fills its two drop-downs from
 * GetMailServerTypes and GetServers.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Rds;
using BRARENEX.Web.Models.ServerRoles;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>RDS organizations ("RdsOrganization" records), each hosted on a server with the RDS role.</summary>
    public class RdsOrganizationController : Controller
    {
        public ActionResult Index()
        {
            // Index shows the first page sorted by name with no filter, and sets the page title
            // and breadcrumbs from the localized texts.
            var model = Organizations(1, "OrganizationName", "asc", "");
            model.Title = Localizer.T("list-rdsorganizations", "Quick-Link2-list-organizations");
            model.BredCrums = new System.Collections.Generic.List<string> { Localizer.T("list-rdsorganizations", "Provisioning"), model.Title };
            return View(model);
        }

        public ActionResult ListOrganizations(int CurrentPage = 1, string SortBy = "OrganizationName", string SortOrder = "asc", string OrganizationName = "")
        {
            return PartialView(ASP.ControllerConstants.Rds.LIST_ORGANIZATIONS, Organizations(CurrentPage, SortBy, SortOrder, OrganizationName));
        }

        public ActionResult AddRDSOrganization()
        {
            return PartialView(new RdsOrganizationModel { IsRdsOrgGrid = true });
        }

        /// <summary>The RDS server types, for the add form's type list.</summary>
        public ActionResult GetMailServerTypes(int userId = 0)
        {
            // Only RoleOption records of the RdsServerTypes list are offered, each with its Value
            // and Text.
            return Json(BackendStore.List<RoleOptionModel>("RoleOption").Where(o => o.List == "RdsServerTypes")
                .Select(o => new AyncComboboxDataOptionModel { Value = o.Value, DisplayName = o.Text }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The servers holding the RDS role.</summary>
        public ActionResult GetServers(string mailServerType = "")
        {
            // Roles is a comma-separated text. Wrapping it in commas and removing spaces lets
            // ",rdsserver," match the whole role at any position. For example, "web, rdsserver"
            // becomes ",web,rdsserver," and matches, while "rdsserver2" does not. The match is
            // case-sensitive.
            return Json(BackendStore.List<ServerModel>("Server").Where(s => ("," + s.Roles + ",").Replace(" ", "").Contains(",rdsserver,"))
                .Select(s => new AyncComboboxDataOptionModel { Value = s.ServerId.ToString(), DisplayName = s.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Adds the organization for the signed-in user (AddForMe) or for the user below it that OwnerName names; the answer shows
        /// the message and, when saved, closes the dialog and reloads the list.</summary>
        [HttpPost]
        public ActionResult SaveRdsOrganization(RdsOrganizationModel model, bool AddForMe = true)
        {
            // Both the organization name and the default domain are required before any lookup
            // runs.
            if (string.IsNullOrWhiteSpace(model.OrganizationName) || string.IsNullOrWhiteSpace(model.DefaultDomain))
            {
                return DatabaseController.Answer(false, Localizer.T("add-rds-org", "RequiredFieldsMissing"));
            }
            // OwnerName is matched case-insensitively and must belong to a user that
            // OwnerScope.Below accepts; when names repeat, the first match wins.
            var owner = AddForMe ? BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.ConditionLoginedUserId)
                : BackendStore.List<SessionObjects.SessionUser>("User").FirstOrDefault(u => string.Equals(u.UserName, model.OwnerName, System.StringComparison.OrdinalIgnoreCase) && OwnerScope.Below(u.UserId));
            if (owner == null)
            {
                return DatabaseController.Answer(false, Localizer.T("add-rds-org", "SelUser"));
            }
            // An unknown server id still saves, with an empty ServerName.
            var server = BackendStore.Get<ServerModel>("Server", model.ServerRoleId);
            model.ServerName = server == null ? "" : server.DisplayName;
            model.OwnerId = owner.UserId;
            // The stored OwnerName is the matched user's own spelling, not the posted text.
            model.OwnerName = owner.UserName;
            // The posted OrganizationId is reset to 0, so no id taken from the form is kept.
            model.OrganizationId = 0;
            BackendStore.Save("RdsOrganization", model);
            return DatabaseController.Answer(true, Localizer.T("add-rds-org", "OrganizationAdded"));
        }

        [HttpPost]
        public ActionResult DeleteOrganization(int organizationId = 0)
        {
            // A missing organization and one outside the owner scope both answer NoRecordFound.
            if (Owned(organizationId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-rdsorganizations", "NoRecordFound") });
            }
            BackendStore.Delete("RdsOrganization", organizationId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-rdsorganizations", "OrganizationDeleted") });
        }

        /// <summary>The RDS organization of that id where it is the signed-in owner's or its users'; else null.</summary>
        internal static RdsOrganizationModel Owned(int organizationId)
        {
            var organization = BackendStore.Get<RdsOrganizationModel>("RdsOrganization", organizationId);
            // A missing record and one outside the owner scope both give null, so callers treat
            // both as not found.
            return organization != null && OwnerScope.Within(organization.OwnerId) ? organization : null;
        }

        private static RdsOrganizationsModel Organizations(int currentPage, string sortBy, string sortOrder, string name)
        {
            var model = new RdsOrganizationsModel();
            // The name search is a case-insensitive substring match; an empty name lists every
            // organization in scope.
            var all = BackendStore.List<RdsOrganizationModel>("RdsOrganization").Where(o => OwnerScope.Within(o.OwnerId) && (string.IsNullOrEmpty(name) || (o.OrganizationName ?? "").IndexOf(name, System.StringComparison.OrdinalIgnoreCase) >= 0));
            model.Organizations = ListPage.Of(model, all, currentPage, sortBy, sortOrder);
            return model;
        }
    }
}
