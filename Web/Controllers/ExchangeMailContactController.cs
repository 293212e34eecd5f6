/*
 * Shows an organization's mail contacts, stored as "ExchangeMailContact" records, and edits one
 * contact's general, advanced, e-mail and sender-list settings. Edit GETs use Contact, which
 * returns an unsaved model carrying only the id when none is stored, so a form still renders. Edit
 * POSTs load the contact, change only the posted fields, save it and render the record Save
 * returns. Accepted and rejected senders are not on the contact: ExchangeRecords keeps them under
 * "MailContact." plus the action name, keyed by contact id.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeMailContactController : Controller
    {
        /// <summary>The organization's mail contacts (the organization list opens it with organizationId, the dashboard's crumbs as index/{id}, so the view is named).</summary>
        public ActionResult Index(int organizationId = 0, int id = 0)
        {
            // A positive organizationId wins; otherwise id is used, so index/7 gives organization
            // 7.
            organizationId = organizationId > 0 ? organizationId : id;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.MailContacts = BackendStore.List<ExchangeMailContactModel>("ExchangeMailContact").Where(c => c.OrganizationId == organizationId).ToList();
            return View("Index", new TemplateModel());
        }

        /// <summary>The contact's dashboard; a disabled contact shows only its general tab.</summary>
        public ActionResult MailContactDashboard(int id)
        {
            var contact = BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", id);
            if (contact == null)
            {
                return HttpNotFound();
            }
            contact.OrganizationName = ExchangeRecords.OrganizationName(contact.OrganizationId);
            // Each listed tab flag is the inverse of IsDisabled, while the general tab is always
            // shown.
            foreach (var tab in new[] { "AdvancedProperties", "Email", "AcceptedSenders", "RejectedSenders" })
            {
                ViewData["Show" + tab + "Tab"] = !contact.IsDisabled;
            }
            ViewBag.ShowGeneralPropertiesTab = true;
            return View(contact);
        }

        private ExchangeMailContactModel Contact(int id)
        {
            return BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", id) ?? new ExchangeMailContactModel { ExchangeMailContactId = id };
        }

        public ActionResult EditMailContactAdvancedSettings(int id)
        {
            return PartialView(Contact(id));
        }

        [HttpPost]
        public ActionResult EditMailContactAdvancedSettings(int id, bool hiddenFromAddressListsEnabled = false)
        {
            var contact = Contact(id);
            // Only this flag changes. A missing value binds as false.
            contact.HiddenFromAddressListsEnabled = hiddenFromAddressListsEnabled;
            return PartialView(BackendStore.Save("ExchangeMailContact", contact));
        }

        public ActionResult EditMailContactEmailAddresses(int id)
        {
            return PartialView(Contact(id));
        }

        [HttpPost]
        public ActionResult EditMailContactEmailAddresses(int id, string internalEmailAddress)
        {
            var contact = Contact(id);
            if (string.IsNullOrWhiteSpace(internalEmailAddress))
            {
                ModelState.AddModelError("InternalEmailAddress", "InternalEmailAddress is required");
                return PartialView(contact);
            }
            // The address is trimmed before it is stored.
            contact.InternalEmailAddress = internalEmailAddress.Trim();
            return PartialView(BackendStore.Save("ExchangeMailContact", contact));
        }

        /// <summary>The contact's accepted or rejected senders as the shared widget shows them.</summary>
        private ActionResult Recipients(string action, int id, string[] recipientsAddresses = null, bool save = false)
        {
            // Saving happens before the read, so the returned list already shows the posted
            // addresses. The action name serves both as the key suffix and as the widget's action.
            if (save)
            {
                ExchangeRecords.SaveRecipients("MailContact." + action, id, recipientsAddresses);
            }
            return PartialView("RecipientList", ExchangeRecords.RecipientList("ExchangeMailContact", action, "id", id, Contact(id).OrganizationId, "MailContact." + action));
        }

        public ActionResult MailContactAcceptedSenders(int id)
        {
            return Recipients("MailContactAcceptedSenders", id);
        }

        [HttpPost]
        public ActionResult MailContactAcceptedSenders(int id, string[] recipientsAddresses)
        {
            return Recipients("MailContactAcceptedSenders", id, recipientsAddresses, true);
        }

        public ActionResult MailContactRejectedSenders(int id)
        {
            return Recipients("MailContactRejectedSenders", id);
        }

        [HttpPost]
        public ActionResult MailContactRejectedSenders(int id, string[] recipientsAddresses)
        {
            return Recipients("MailContactRejectedSenders", id, recipientsAddresses, true);
        }

        public ActionResult EditMailContactGeneralSettings(int id)
        {
            return PartialView(BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", id) ?? new ExchangeMailContactModel { ExchangeMailContactId = id });
        }

        [HttpPost]
        public ActionResult EditMailContactGeneralSettings(ExchangeMailContactModel posted)
        {
            var contact = BackendStore.Get<ExchangeMailContactModel>("ExchangeMailContact", posted.ExchangeMailContactId);
            // A contact that is not stored is reported as a DisplayName error too, and the posted
            // model is rendered again without saving.
            if (contact == null || string.IsNullOrWhiteSpace(posted.DisplayName))
            {
                ModelState.AddModelError("DisplayName", "DisplayName is required");
                return PartialView(posted);
            }
            // Only DisplayName and ExternalEmailAddress are copied; any other posted field is
            // ignored.
            contact.DisplayName = posted.DisplayName;
            contact.ExternalEmailAddress = posted.ExternalEmailAddress;
            return PartialView(BackendStore.Save("ExchangeMailContact", contact));
        }
    }
}
