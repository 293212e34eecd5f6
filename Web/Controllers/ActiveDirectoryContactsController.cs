/*
 * Serves an organization's directory contacts: the page, its list partial, and JSON create, change
 * and delete actions. Contacts are records of the shared directory-object store type with
 * ObjectType "contact". Add serves both new contacts and changes, choosing by whether the posted
 * id finds a stored record. Dashboard reuses the Add form, so saving from it posts back to Add
 * with the contact's id.
 */
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The contacts of an organization's directory.</summary>
    public class ActiveDirectoryContactsController : Controller
    {
        public ActionResult Index(int organizationId = 0, string subOuName = null)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.SubOuName = subOuName;
            // Tells the view the page was opened from a sub OU.
            ViewBag.FromSubOus = !string.IsNullOrEmpty(subOuName);
            return View(new TemplateModel());
        }

        public ActionResult ListActiveDirectoryContacts(int organizationId = 0, int orgId = 0, string subOuName = null, string displayName = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // Accepts the id under either name; a positive organizationId wins over orgId.
            organizationId = organizationId > 0 ? organizationId : orgId;
            ViewBag.OrganizationId = organizationId;
            ViewBag.SubOuName = subOuName;
            var model = new ActiveDirectoryContactListModel { OrganizationId = organizationId, SubOuName = subOuName };
            // The contacts come from ActiveDirectoryRecords.Of for this organization, sub OU and
            // display-name filter, and the current page and sort go to ListPage.Of to fill the
            // model.
            model.ActiveDirectoryObjects = ListPage.Of(model, ActiveDirectoryRecords.Of("contact", organizationId, subOuName, displayName), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult Add(int organizationId = 0, string subOuName = null)
        {
            return PartialView(new ActiveDirectoryObjectModel { OrganizationId = organizationId, SubOuName = subOuName, ObjectType = "contact" });
        }

        [HttpPost]
        public ActionResult Add(ActiveDirectoryObjectModel contact)
        {
            // A system name and an email containing "@" are the only checks; failure answers
            // ErrorCode 1 without saving.
            if (string.IsNullOrWhiteSpace(contact.SystemName) || string.IsNullOrWhiteSpace(contact.EmailAddress) || !contact.EmailAddress.Contains("@"))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("active-directory-contact", "NameAndEmailRequired") });
            }
            // The dashboard posts its contact's id and changes that record; the add form posts none and makes one.
            var record = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, contact.ActiveDirectoryObjectId);
            var created = record == null;
            // Organization, sub OU and type are set only on a new record; a change keeps the
            // stored ones.
            record = record ?? new JObject { ["OrganizationId"] = contact.OrganizationId, ["SubOuName"] = contact.SubOuName, ["ObjectType"] = "contact" };
            record["SystemName"] = contact.SystemName;
            // An empty display name falls back to the system name.
            record["DisplayName"] = string.IsNullOrWhiteSpace(contact.DisplayName) ? contact.SystemName : contact.DisplayName;
            record["EmailAddress"] = contact.EmailAddress;
            BackendStore.Save(ActiveDirectoryRecords.Type, record);
            // ErrorCode 0 with a message that differs for a new and a changed contact.
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-contact", created ? "ContactCreated" : "ContactSaved") });
        }

        /// <summary>The contact's page: its name and address, which can be changed.</summary>
        public ActionResult Dashboard(int id)
        {
            // A record that is not found gives the form a null model.
            return PartialView("Add", BackendStore.Get<ActiveDirectoryObjectModel>(ActiveDirectoryRecords.Type, id));
        }

        [HttpPost]
        public ActionResult Delete(int id)
        {
            // Deletes by id alone; the stored object's type is not checked.
            BackendStore.Delete(ActiveDirectoryRecords.Type, id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-contact", "ContactDeleted") });
        }
    }
}
