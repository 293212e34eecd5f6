/*
 * Serves the Exchange organization list and its per-organization screens: list object modes, user
 * profile defaults, deletion, sync requests, comboboxes and cancelling bulk operations.
 * ListOrganizations reads the on-premises organizations in the signed-in owner's scope, optionally
 * narrowed to one organization or one owner, and fills each with its owner's name, mailbox and
 * mail domain counts and whether it has list object modes. Profile defaults layer an
 * organization's own record of a field over the record with OrganizationId 0, and saving writes
 * only organization records. Small POST actions change one stored record and answer with a
 * localized JSON message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Organizations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The Exchange organizations list and an organization's list object modes.</summary>
    public class OrganizationsController : Controller
    {
        /// <summary>The Exchange screens' breadcrumbs open the organization list as /Organizations.</summary>
        public ActionResult Index()
        {
            return RedirectToAction("ListOrganizations");
        }

        public ActionResult ListOrganizations(int currentPage = 1, string sortBy = null, string sortOrder = null, int organizationId = 0, int userId = 0)
        {
            foreach (var button in new[] { "Mailboxes", "DistList", "MailContacts", "MailDomains", "ResourceMailboxes", "PublicFolders", "JournalRules", "BlockedDomainsRules", "MailDisclaimers", "TriggerOrganizationSync", "DeleteOrganization", "TransportRule", "ListObject" })
            {
                // Every button flag is true except the delete button, which shows only for a host.
                ViewData["Show" + button + "Btn"] = SessionObjects.IsHost || button != "DeleteOrganization";
            }
            var modes = BackendStore.List<ListObjectDetailModel>("ListObjectMode");
            var users = BackendStore.List<JObject>("User");
            // An organizationId or userId of 0 means no filter on that field; Office 365
            // organizations are always left out.
            var organizations = OwnerScope.Organizations<OrganizationModel>().Where(o => !o.IsOffice365 && (organizationId == 0 || o.OrganizationId == organizationId) && (userId == 0 || o.OwnerId == userId)).ToList();
            var mailboxes = BackendStore.List<ExgMailboxModel>("Mailbox");
            var mailDomains = BackendStore.List<ExchangeMailDomainModel>("ExgMailDomain");
            foreach (var organization in organizations)
            {
                // A missing system name falls back to the organization name.
                organization.SystemName = organization.SystemName ?? organization.OrganizationName;
                // The owner's name comes from the User record whose UserId equals OwnerId, else
                // stays null.
                organization.OwnerName = organization.OwnerName ?? users.Where(u => (int?)u["UserId"] == organization.OwnerId).Select(u => (string)u["UserName"]).FirstOrDefault();
                organization.ShowListObjectButton = modes.Any(m => m.OrganizationId == organization.OrganizationId);
                organization.TotalMailboxes = mailboxes.Count(m => m.OrganizationId == organization.OrganizationId);
                organization.TotalMailDomains = mailDomains.Count(d => d.OrganizationId == organization.OrganizationId);
            }
            var model = new OrganizationsModel();
            model.Organizations = ListPage.Of(model, organizations, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>A user's Exchange organizations, for the tab of its dashboard.</summary>
        public ActionResult ListUserOrganizations(int userId, int currentPage = 1)
        {
            // When OwnerScope.Below is false for the requested user the answer is 404.
            if (!OwnerScope.Below(userId))
            {
                return HttpNotFound();
            }
            // ListOrganizations always returns a partial view, so the cast holds; the view name is
            // set because the default would follow this action's name.
            var list = (PartialViewResult)ListOrganizations(currentPage, userId: userId);
            list.ViewName = "ListOrganizations";
            return list;
        }

        public ActionResult ListObjectMode(int organizationId)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListObjectDetails(int id = 0, int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ListObjectDetailsListModel();
            // A positive id wins over organizationId; id 0 with organizationId 4 lists
            // organization 4's modes.
            model.ListObjectDetails = ListPage.Of(model, BackendStore.List<ListObjectDetailModel>("ListObjectMode").Where(m => m.OrganizationId == (id > 0 ? id : organizationId)), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>An organization's profile defaults: its own record of each field, else the field's record of no organization.</summary>
        public static List<UserProfileDefaultsModel> ProfileDefaults(int organizationId)
        {
            var all = BackendStore.List<UserProfileDefaultsModel>("UserProfileDefaults");
            // Result order and membership follow the records of organization 0: with global "City"
            // and "Phone" and an own "City" for organization 5, organization 5 gets its own City
            // and the global Phone; an own field with no global record is left out.
            return all.Where(d => d.OrganizationId == 0).Select(d => all.FirstOrDefault(o => o.OrganizationId == organizationId && o.PropertyName == d.PropertyName) ?? d).ToList();
        }

        /// <summary>The profile defaults (each field's default value, and whether it shows, is required or locked) that the user profile forms of the organization read.</summary>
        public ActionResult ProfileDefault(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.ProfileDefaults = ProfileDefaults(organizationId);
            return View(new TemplateModel());
        }

        /// <summary>Saves the posted fields as the organization's own records.</summary>
        [HttpPost]
        public ActionResult ProfileDefault(int organizationId, UserProfileDefaultsModel[] defaults)
        {
            var current = ProfileDefaults(organizationId);
            foreach (var posted in defaults ?? new UserProfileDefaultsModel[0])
            {
                // Posted fields with no global record find nothing and are not saved.
                var saved = current.FirstOrDefault(d => d.PropertyName == posted.PropertyName);
                if (saved != null)
                {
                    // An organization's own record is overwritten by keeping its id; a global one
                    // gets id 0, so a new own record is added and the global one is left as it is.
                    // With organizationId 0 the global record itself is overwritten.
                    posted.UserProfileDefaultsId = saved.OrganizationId == organizationId ? saved.UserProfileDefaultsId : 0;
                    posted.OrganizationId = organizationId;
                    BackendStore.Save("UserProfileDefaults", posted);
                }
            }
            // Redirects so that reloading the page does not post the form again.
            return RedirectToAction("ProfileDefault", new { organizationId });
        }

        [HttpPost]
        public ActionResult DeleteOrganization(int organizationId)
        {
            BackendStore.Delete("Organization", organizationId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-organizations", "OrganizationDeleted") });
        }

        /// <summary>Asks the backend to read the organization again from its mail server.</summary>
        [HttpPost]
        public ActionResult TriggerSync(int organizationId)
        {
            var organization = BackendStore.Get<JObject>("Organization", organizationId);
            // Only a UTC time stamp is written; the sync itself is left to whatever reads
            // SyncRequested.
            organization["SyncRequested"] = System.DateTime.UtcNow;
            BackendStore.Save("Organization", organization);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-organizations", "SyncRequested") });
        }

        [HttpPost]
        public ActionResult ToggleListObjectMode(int organizationId, string modeName)
        {
            // The first mode matching both organization and name is toggled.
            var mode = BackendStore.List<ListObjectDetailModel>("ListObjectMode").FirstOrDefault(m => m.OrganizationId == organizationId && m.ModeName == modeName);
            if (mode == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-object", "ModeNotFound") });
            }
            mode.IsEnabled = !mode.IsEnabled;
            BackendStore.Save("ListObjectMode", mode);
            // The message is chosen after the toggle, so it names the new state.
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-object", mode.IsEnabled ? "ModeEnabled" : "ModeDisabled") });
        }

        /// <summary>The on-premises organizations, for an organization combobox.</summary>
        public ActionResult GetOnPremOrganizationJson()
        {
            var organizations = OwnerScope.Organizations<OrganizationModel>().Where(o => !o.IsOffice365);
            // The id goes out as a string value for the combobox.
            return Json(organizations.Select(o => new AyncComboboxDataOptionModel { Value = o.OrganizationId.ToString(), DisplayName = o.OrganizationName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The signed-in owner's (and its users') mail organizations whose name holds the typed term, for the report's autocomplete.</summary>
        public ActionResult GetUserNonAdOrganizationsForAutoComplete(string term)
        {
            // An empty term matches every organization; the match is a case-insensitive substring
            // test, and a null name is treated as empty.
            var organizations = OwnerScope.Organizations<OrganizationModel>().Where(o => !o.IsOffice365
                && (string.IsNullOrEmpty(term) || (o.OrganizationName ?? "").IndexOf(term, System.StringComparison.OrdinalIgnoreCase) >= 0));
            return Json(organizations.Select(o => o.OrganizationName).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Stops a bulk operation that has not completed.</summary>
        [HttpPost]
        public ActionResult CancelBulkOperation(int bulkOperationId)
        {
            var operation = BackendStore.Get<JObject>("BulkOperation", bulkOperationId);
            // Only a missing or COMPLETED operation is refused; any other status, CANCELLED
            // included, is set to CANCELLED.
            if (operation == null || (string)operation["Status"] == "COMPLETED")
            {
                return Json(new { ErrorDescription = "The operation cannot be cancelled" });
            }
            operation["Status"] = "CANCELLED";
            BackendStore.Save("BulkOperation", operation);
            // An empty ErrorDescription signals success to the caller.
            return Json(new { ErrorDescription = "" });
        }
    }
}
