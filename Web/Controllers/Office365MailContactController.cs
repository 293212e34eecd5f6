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
            return string.IsNullOrEmpty(search) || (value ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        [HttpPost]
        public ActionResult EnDisableMailContact(int o365MailContactId)
        {
            var contact = BackendStore.Get<Office365MailContactModel>(Type, o365MailContactId);
            if (contact == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-mailcontact", "NoRecordFound") });
            }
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
