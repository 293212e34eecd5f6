/*
 * Manages the mail contacts of an Office 365 organization, stored as "O365MailContact" records: a
 * filtered, paged list, a form that adds or edits one contact, a bulk add from text, enabling,
 * disabling and deleting. The single and bulk posts both go through Save, which checks the fields
 * and derives the internal address, so they refuse and store contacts by the same rules.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The mail contacts of an Office 365 organization.</summary>
    public class Office365MailContactController : Controller
    {
        private const string Type = "O365MailContact";

        public ActionResult Index(int organizationId = 0)
        {
            // The organization's name and MSOL id go to the view alongside its id.
            var organization = Office365Records.Organization(organizationId);
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = organization.SystemName;
            ViewBag.OrganizationMSOLId = organization.OrganizationMSOLId;
            return View(new TemplateModel());
        }

        public ActionResult ListMailContacts(int organizationId = 0, string organizationMSOLId = null, string displayName = null, string contactName = null, string externalEmailAddress = null,
            string internalEmailAddress = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationMSOLId = organizationMSOLId;
            var model = new Office365MailContactsModel { OrganizationId = organizationId };
            var contacts = BackendStore.List<Office365MailContactModel>(Type).Where(c => c.OrganizationId == organizationId
                && Has(c.DisplayName, displayName) && Has(c.ContactName, contactName) && Has(c.ExternalEmailAddress, externalEmailAddress) && Has(c.InternalEmailAddress, internalEmailAddress));
            model.ContactsList = ListPage.Of(model, contacts, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        private static bool Has(string value, string search)
        {
            // An empty search matches everything; a null value counts as empty, so it matches only
            // an empty search.
            return string.IsNullOrEmpty(search) || (value ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>The add form, and with a contact's id its dashboard, where it is changed.</summary>
        public ActionResult AddMailContact(int organizationId = 0, int o365MailContactId = 0)
        {
            return PartialView(BackendStore.Get<Office365MailContactModel>(Type, o365MailContactId) ?? new Office365MailContactModel { OrganizationId = organizationId });
        }

        [HttpPost]
        public ActionResult AddMailContact(Office365MailContactModel posted)
        {
            if (!Save(posted))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-mailcontact", "NameAndAddressRequired") });
            }
            // An id on the posted contact means an edit and picks the saved message over the
            // created one.
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-mailcontact", posted.O365MailContactId > 0 ? "ContactSaved" : "ContactCreated") });
        }

        /// <summary>Saves the contact (a new one without id); its internal address is its name at the organization's default mail domain.</summary>
        private static bool Save(Office365MailContactModel posted)
        {
            // IndexOf below 1 refuses an external address with no '@' or one that starts with it.
            if (string.IsNullOrWhiteSpace(posted.DisplayName) || string.IsNullOrWhiteSpace(posted.ContactName) || (posted.ExternalEmailAddress ?? "").IndexOf('@') < 1)
            {
                return false;
            }
            // An existing contact keeps its own OrganizationId; only a new one takes the posted
            // one.
            var contact = BackendStore.Get<Office365MailContactModel>(Type, posted.O365MailContactId) ?? new Office365MailContactModel { OrganizationId = posted.OrganizationId };
            var organization = Office365Records.Organization(contact.OrganizationId);
            contact.OrganizationMSOLId = organization.OrganizationMSOLId;
            contact.DisplayName = posted.DisplayName.Trim();
            contact.ContactName = posted.ContactName.Trim();
            contact.ExternalEmailAddress = posted.ExternalEmailAddress.Trim();
            // The internal address is the trimmed contact name, '@', and the domain of the
            // organization's default "ExgMailDomain" record; with no default record, the
            // organization's DefaultDomain is used.
            contact.InternalEmailAddress = contact.ContactName + "@" + (BackendStore.List<Office365MailDomainModel>("ExgMailDomain").Where(d => d.OrganizationId == contact.OrganizationId && d.IsDefault)
                .Select(d => d.MailDomain).FirstOrDefault() ?? organization.DefaultDomain);
            BackendStore.Save(Type, contact);
            return true;
        }

        public ActionResult AddBulkMailContact(int organizationId = 0)
        {
            return PartialView(new Office365MailContactModel { OrganizationId = organizationId });
        }

        /// <summary>Adds a contact for each line of Contacts: "display name, contact name, external address".</summary>
        [HttpPost]
        public ActionResult AddBulkMailContact(int organizationId, string contacts)
        {
            // Lines are split on CR and LF, so CRLF and LF text both work, and blank lines are
            // dropped before counting.
            var lines = (contacts ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.Trim().Length > 0).ToList();
            var refused = lines.Where(l =>
            {
                var fields = l.Split(',');
                // Exactly three comma-separated fields are required, so a display name holding a
                // comma is refused; Save trims each field.
                return fields.Length != 3 || !Save(new Office365MailContactModel { OrganizationId = organizationId, DisplayName = fields[0], ContactName = fields[1], ExternalEmailAddress = fields[2] });
            }).ToList();
            // Text with no lines is an error too, with an empty list of refused lines.
            if (lines.Count == 0 || refused.Count > 0)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-mailcontact", "LinesRefused") + " " + string.Join("; ", refused) });
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-mailcontact", "ContactsCreated") });
        }

        [HttpPost]
        public ActionResult EnDisableMailContact(int o365MailContactId)
        {
            var contact = BackendStore.Get<Office365MailContactModel>(Type, o365MailContactId);
            if (contact == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-mailcontact", "NoRecordFound") });
            }
            // The flag toggles, and the answer names the new state.
            contact.IsDisabled = !contact.IsDisabled;
            BackendStore.Save(Type, contact);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-mailcontact", contact.IsDisabled ? "ContactDisabled" : "ContactEnabled") });
        }

        [HttpPost]
        public ActionResult DeleteMailContact(int o365MailContactId)
        {
            BackendStore.Delete(Type, o365MailContactId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-mailcontact", "ContactDeleted") });
        }
    }
}
