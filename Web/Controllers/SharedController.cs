/*
 * Serves small partial views and JSON lookups for many screens. Each action reads records from
 * BackendStore by type name and shapes them into its view model. Two nested classes give the shape
 * of "ResourceQtyViolation" records and of "UsageBillingUser" and "User" records. The private
 * Profile helper loads a user general profile for both profile editors, answers 404 for a missing
 * id, and attaches its organization's profile defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Organizations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The shared views that no screen of its own renders, each on its own action, from the backend's records.</summary>
    public class SharedController : Controller
    {
        /// <summary>The organizations to tick, which a form's Select (User.GetMbxOrginizations) opens; an organization with no system name shows its name.</summary>
        public ActionResult ListOrganizations(int currentPage = 1, bool isAssignProfileTemplate = false)
        {
            var model = new OrganizationsModel { IsAssignProfileTemplate = isAssignProfileTemplate };
            var organizations = OwnerScope.Organizations<OrganizationModel>();
            // SystemName is filled from OrganizationName, so organizations without a system name
            // still sort by their name, since the list is fixed to sort by SystemName ascending.
            organizations.ForEach(o => o.SystemName = o.SystemName ?? o.OrganizationName);
            model.Organizations = ListPage.Of(model, organizations, currentPage, "SystemName", "asc");
            return PartialView(model);
        }

        public ActionResult QuotaViolationReport(int planId)
        {
            // Only the violations of planId are kept, each converted to the base model the view
            // takes.
            var model = new ResourceQtyViolationReportModel
            {
                ViolatedResources = BackendStore.List<QuotaViolation>("ResourceQtyViolation").Where(v => v.PlanId == planId).Select(v => (ResourceQtyViolationModel)v).ToList()
            };
            return PartialView(model);
        }

        public ActionResult MultiOptionUsageBillingUsers(string containerName = "UsageBillingUsers", string templateName = null)
        {
            var model = new MultiSelectListModel { ContainerName = containerName, TemplateName = templateName };
            // Every usage-billing user is added to SelectedItems, with its id as text and
            // SuspendAfterDays, which may be null, as Attribute.
            model.SelectedItems.AddRange(BackendStore.List<UsageBillingUser>("UsageBillingUser")
                .Select(u => new MultiSelectModel { Id = u.UserId.ToString(), Name = u.UserName, Attribute = u.SuspendAfterDays }));
            return PartialView(model);
        }

        public ActionResult AutoCompleteCombobox(string id = "OrganizationId", bool isOffice365 = false)
        {
            // DataProps is "office365" only when asked for, and an empty string otherwise; the id
            // also serves as the field name.
            return PartialView(new AsyncComboboxModel { Id = id, Name = id, DataProps = isOffice365 ? "office365" : "" });
        }

        public ActionResult ListMailboxRecipients(int mailboxId, string listName = "AcceptedSenders", int currentPage = 1)
        {
            // A recipient belongs to a mailbox through ParentId and to one list, such as accepted
            // senders, through ListName.
            var recipients = BackendStore.List<RecipientModel>("ExchangeRecipient").Where(r => r.ParentId == mailboxId && r.ListName == listName).ToList();
            var model = new UserMailboxRecipientsModel { MailboxId = mailboxId, HeadingFlag = listName, PageSize = SessionObjects.RecordsPerPage, TotalRecords = recipients.Count };
            // Pages below 1 are raised to 1, so Skip never gets a negative count. For example,
            // with 10 per page, page 3 skips 20 and takes the next 10; a page past the end gives
            // an empty list.
            model.CurrentPage = Math.Max(1, currentPage);
            model.ExchangeRecipients = recipients.Skip((model.CurrentPage - 1) * model.PageSize).Take(model.PageSize).ToList();
            ViewBag.AdUsers = model;
            return PartialView(model);
        }

        /// <summary>The profile's manager is chosen among its organization's mailboxes, where it has an organization.</summary>
        public ActionResult GeneralProfile(int id)
        {
            var profile = Profile<ExgUserGeneralProfileModel>(id);
            // The add-manager option is shown only when the profile's organization exists as a
            // record.
            ViewBag.showAddManager = BackendStore.Get<OrganizationModel>("Organization", profile.OrganizationId) != null;
            ViewBag.Url = Url.Action("GetMbxUsers", "ExchangeDistributionList");
            return PartialView("EditorTemplates/GeneralProfile", profile);
        }

        /// <summary>The profile's manager is chosen among its organization's directory users, where it has an organization.</summary>
        public ActionResult ActiveDirectoryGeneralProfile(int id)
        {
            var profile = Profile<ActiveDirectoryGeneralProfileModel>(id);
            // Managed-by is offered on the same condition: the profile's organization must exist
            // as a record.
            ViewBag.showManagedBy = BackendStore.Get<OrganizationModel>("Organization", profile.OrganizationId) != null;
            return PartialView("EditorTemplates/ActiveDirectoryGeneralProfile", profile);
        }

        /// <summary>The AutoComplete editor template on a user name, suggesting from UserNames.</summary>
        public ActionResult AutoComplete(string userName = "")
        {
            ViewData["source"] = Url.Action("UserNames", "Shared");
            // The prefix names the rendered input UserName, so it binds to that field when its
            // form is posted.
            ViewData.TemplateInfo.HtmlFieldPrefix = "UserName";
            return PartialView("EditorTemplates/AutoComplete", userName);
        }

        public ActionResult UserNames(string term = "")
        {
            // "User" records are read in the UsageBillingUser shape, and only UserName is used. A
            // null term matches every name, null names are skipped, and matching ignores case.
            return Json(BackendStore.List<UsageBillingUser>("User").Select(u => u.UserName)
                .Where(n => n != null && n.IndexOf(term ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Both general-profile editors share this loader; ActiveDirectoryGeneralProfileModel is
        /// also passed as T.
        /// </summary>
        private static T Profile<T>(int id) where T : ExgUserGeneralProfileModel
        {
            var profile = BackendStore.Get<T>("UserGeneralProfile", id);
            if (profile == null)
            {
                // A missing profile ends the request with 404 instead of returning null, so
                // callers can read OrganizationId without a check.
                throw new HttpException(404, "No such profile");
            }
            profile.ProfileDefaultsPropertiesList = OrganizationsController.ProfileDefaults(profile.OrganizationId);
            return profile;
        }

        /// <summary>A "ResourceQtyViolation" record: a violated resource of a plan.</summary>
        public class QuotaViolation : ResourceQtyViolationModel
        {
            /// <summary>
            /// Used to keep only the violations of the requested plan.
            /// </summary>
            public int PlanId { get; set; }
        }

        /// <summary>A "UsageBillingUser" record: a user billed by usage, suspended after some days unpaid.</summary>
        public class UsageBillingUser
        {
            public int UserId { get; set; }
            public string UserName { get; set; }
            /// <summary>
            /// Null when the record sets no suspension.
            /// </summary>
            public int? SuspendAfterDays { get; set; }
        }
    }
}
