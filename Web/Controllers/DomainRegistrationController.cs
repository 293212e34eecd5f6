/*
 * Handles domains registered through the panel (records "Registration") and registrar contacts
 * (records "Contact"). Every change first calls RegistrarAccepts for the registrar concerned; only
 * an "Accepted" answer lets the record be changed and saved, and a refusal leaves it untouched.
 * Form posts reply through Answer, which looks up a message key under "domain-registration". The
 * GET forms load a domain through Domain, which also passes the registrar name and an IsExisting
 * flag to the view. The three contact roles share ContactForm and SaveContact, each given a
 * getter, and on saving a setter, that picks which of the domain's contacts is read or replaced.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.DomainRegistrant;
using BRARENEX.Web.Models.DomainTLDs;
using BRARENEX.Web.Models.RegisteredDomains;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Registered domains: registration, name servers, password, contacts and whois, each a command to the domain's registrar.</summary>
    public class DomainRegistrationController : Controller
    {
        private const string Registration = "Registration";
        private const string Contact = "Contact";

        /// <summary>The registrar's answer to a command, as the backend reports it ("Accepted", else refused).</summary>
        internal static bool RegistrarAccepts(int domainRegId)
        {
            // The registrar's answer is read from the "RegistrarAnswer" record stored under the
            // registrar's id. A missing record, a missing Status, or any status other than exactly
            // "Accepted" counts as a refusal.
            var answer = BackendStore.Get<JObject>("RegistrarAnswer", domainRegId);
            return answer != null && (string)answer["Status"] == "Accepted";
        }

        internal static int RegistrarId(string registrantName)
        {
            // Names are matched case-insensitively. When several registrars share a name, the
            // first one listed wins; no match gives 0.
            var registrar = BackendStore.List<DomainRegistrantModel>("DomainReg").FirstOrDefault(r => string.Equals(r.RegistrantName, registrantName, StringComparison.OrdinalIgnoreCase));
            return registrar == null ? 0 : registrar.DomainRegId;
        }

        /// <summary>The registrar of a contact: the one selling its TLD (two registrars may bear the same name).</summary>
        private static int RegistrarOf(DomainContactModel contact)
        {
            var tld = BackendStore.Get<DomainTLDModel>("TLD", contact.TldId);
            // The registrar tied to the contact's TLD is preferred. Only when that TLD record is
            // missing does the code fall back to a name lookup, which gives the first same-named
            // registrar, or 0.
            return tld == null ? RegistrarId(contact.RegistrantName) : tld.DomainRegId;
        }

        /// <summary>A form's answer: its message, and on success the dialog closed and the list read again.</summary>
        internal static ActionResult Answer(bool ok, string key)
        {
            // The key is localized under "domain-registration" before DatabaseController.Answer
            // builds the response.
            return DatabaseController.Answer(ok, Localizer.T("domain-registration", key));
        }

        public ActionResult Index()
        {
            // Each TLD is paired with its registrar record. TLDs whose registrar is missing or not
            // activated are left out. For example, a TLD named .org whose registrar is named R
            // shows as ".org (R)".
            ViewBag.Tlds = BackendStore.List<DomainTLDModel>("TLD").Select(t => new { t.TLDId, t.TLDName, Registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", t.DomainRegId) })
                .Where(t => t.Registrar != null && t.Registrar.Activated).Select(t => new SelectListItem { Value = t.TLDId.ToString(), Text = t.TLDName + " (" + t.Registrar.RegistrantName + ")" }).ToList();
            return View(new TemplateModel());
        }

        public ActionResult ListRegisteredDomains(int CurrentPage = 1, string SortBy = "DomainName", string SortOrder = "asc")
        {
            var model = new RegisteredDomainsModel();
            // Only domains whose owner is within OwnerScope reach paging and sorting.
            model.RegisteredDomains = ListPage.Of(model, BackendStore.List<RegisteredDomainModel>(Registration).Where(d => OwnerScope.Within(d.OwnerId)), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        private RegisteredDomainModel Domain(int registrationId)
        {
            var domain = BackendStore.Get<RegisteredDomainModel>(Registration, registrationId);
            if (domain != null)
            {
                // The name is kept in TempData, which carries it to the next request; it is set
                // only when the domain exists. IsExisting is set either way.
                TempData["RegistrantName"] = domain.RegistrantName;
            }
            ViewBag.IsExisting = "1";
            return domain;
        }

        public ActionResult RegisterDomain(int tldId, string secondLevelDomain)
        {
            var tld = BackendStore.Get<DomainTLDModel>("TLD", tldId);
            if (tld == null)
            {
                return HttpNotFound();
            }
            // A missing registrar record leaves the form's registrar name empty rather than
            // failing.
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", tld.DomainRegId);
            ViewBag.IsExisting = "1";
            return PartialView(new RegisteredDomainModel
            {
                TldId = tldId, TopLevelDomain = tld.TLDName, SecondLevelDomain = secondLevelDomain, RegistrantId = tld.DomainRegId,
                RegistrantName = registrar == null ? "" : registrar.RegistrantName
            });
        }

        [HttpPost]
        public ActionResult RegisterDomain(RegisteredDomainModel model)
        {
            var tld = BackendStore.Get<DomainTLDModel>("TLD", model.TldId);
            // A missing TLD and a blank domain name both get the "EnterDomainName" answer.
            if (tld == null || string.IsNullOrWhiteSpace(model.SecondLevelDomain))
            {
                return Answer(false, "EnterDomainName");
            }
            // Both passwords left empty compare equal and pass this check.
            if (model.Password != model.ConfirmPassword)
            {
                return Answer(false, "PasswordsDoNotMatch");
            }
            // The registrar is consulted only after the form checks, so input errors are reported
            // even for a registrar that would refuse.
            if (!RegistrarAccepts(tld.DomainRegId))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            // The TLD name is appended as stored. For example, "  MyShop " with a TLD named ".net"
            // becomes "myshop.net", so a TLD name must carry its own leading dot.
            model.DomainName = model.SecondLevelDomain.Trim().ToLowerInvariant() + tld.TLDName;
            model.OwnerId = SessionObjects.LoginedUserId;
            model.RegistrationDate = DateTime.Today.ToString("yyyy-MM-dd");
            // A duration below 1, including 0, counts as one year; a duration of 3 gives today
            // plus three years. Both dates are stored as yyyy-MM-dd text.
            model.ExpirationDate = DateTime.Today.AddYears(Math.Max(1, model.RegisterDuration)).ToString("yyyy-MM-dd");
            // A newly typed state takes precedence over one chosen from the list.
            model.State = string.IsNullOrEmpty(model.NewState) ? model.ExistingState : model.NewState;
            // All four contact roles get the same details from the form and differ only in the
            // registrar handle chosen for each role.
            Func<string, DomainContactModel> contact = handle => new DomainContactModel { FName = model.FirstName, LName = model.LastName, Organization = model.Organization, EmailAddress = model.Email, Address1 = model.Address, City = model.City, StateProvince = model.State, PostalCode = model.ZIPCode, CountryAbbrevation = model.Country, Phone = model.Phone, Fax = model.Fax, Handle = handle };
            model.RegistrantContact = contact(model.OwnerHandle);
            model.AdministrativeContact = contact(model.AdminHandle);
            model.TechnicalContact = contact(model.TechHandle);
            model.BillContact = contact(model.BillHandle);
            // The passwords are cleared before the model is saved, so they are not stored with the
            // domain.
            model.Password = model.ConfirmPassword = null;
            BackendStore.Save(Registration, model);
            return Answer(true, "DomainRegistered");
        }

        public ActionResult ChangeNameServers(int registrationId)
        {
            var domain = Domain(registrationId);
            if (domain == null)
            {
                return HttpNotFound();
            }
            return PartialView(new DomainNameServerModel { RegistrationId = registrationId, DomainName = domain.DomainName, PNameServer = domain.PNameServer, SNameServer = domain.SNameServer });
        }

        [HttpPost]
        public ActionResult ChangeNameServers(DomainNameServerModel model)
        {
            var domain = BackendStore.Get<RegisteredDomainModel>(Registration, model.RegistrationId);
            // Both name servers are required. An unknown registration id gets the same answer as a
            // missing name server.
            if (domain == null || string.IsNullOrWhiteSpace(model.PNameServer) || string.IsNullOrWhiteSpace(model.SNameServer))
            {
                return Answer(false, "EnterNameServers");
            }
            if (!RegistrarAccepts(domain.RegistrantId))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            domain.PNameServer = model.PNameServer;
            domain.SNameServer = model.SNameServer;
            BackendStore.Save(Registration, domain);
            return Answer(true, "NameServersChanged");
        }

        public ActionResult ChangePassword(int registrationId)
        {
            var domain = Domain(registrationId);
            if (domain == null)
            {
                return HttpNotFound();
            }
            return PartialView(new DomainChangePasswordModel { RegistrationId = registrationId, DomainName = domain.DomainName });
        }

        [HttpPost]
        public ActionResult ChangePassword(DomainChangePasswordModel model)
        {
            var domain = BackendStore.Get<RegisteredDomainModel>(Registration, model.RegistrationId);
            // An unknown domain, an empty password and a mismatch all get the same
            // "PasswordsDoNotMatch" answer.
            if (domain == null || string.IsNullOrEmpty(model.Password) || model.Password != model.ConfirmPassword)
            {
                return Answer(false, "PasswordsDoNotMatch");
            }
            if (!RegistrarAccepts(domain.RegistrantId))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            // The domain record is not written here; the answer depends only on the checks above
            // and the registrar's answer.
            return Answer(true, "PasswordChanged");
        }

        public ActionResult RegistrantContact(int registrationId)
        {
            // Each role's GET form differs only in the getter that picks the contact out of the
            // domain.
            return ContactForm(registrationId, d => d.RegistrantContact);
        }

        public ActionResult AdministrativeContact(int registrationId)
        {
            return ContactForm(registrationId, d => d.AdministrativeContact);
        }

        public ActionResult TechnicalContact(int registrationId)
        {
            return ContactForm(registrationId, d => d.TechnicalContact);
        }

        [HttpPost]
        public ActionResult RegistrantContact(DomainContactModel model)
        {
            // The getter is used to keep the stored contact's handle, and the setter puts the
            // posted contact in its place.
            return SaveContact(model, d => d.RegistrantContact, (d, c) => d.RegistrantContact = c);
        }

        [HttpPost]
        public ActionResult AdministrativeContact(DomainContactModel model)
        {
            return SaveContact(model, d => d.AdministrativeContact, (d, c) => d.AdministrativeContact = c);
        }

        [HttpPost]
        public ActionResult TechnicalContact(DomainContactModel model)
        {
            return SaveContact(model, d => d.TechnicalContact, (d, c) => d.TechnicalContact = c);
        }

        private ActionResult ContactForm(int registrationId, Func<RegisteredDomainModel, DomainContactModel> which)
        {
            var domain = Domain(registrationId);
            if (domain == null)
            {
                return HttpNotFound();
            }
            // A domain that lacks this contact gets a blank one, so the form always opens.
            var contact = which(domain) ?? new DomainContactModel();
            contact.RegistrationId = registrationId;
            contact.DomainName = domain.DomainName;
            contact.TldId = domain.TldId;
            // SaveContact writes CountryAbbrevation and StateProvince from the form's Country and
            // state. These lines fill the form's Address, Country and State fields from the stored
            // Address1, CountryAbbrevation and StateProvince when the form fields are empty.
            contact.Address = contact.Address ?? contact.Address1;
            contact.Country = contact.Country ?? contact.CountryAbbrevation;
            contact.State = contact.State ?? contact.StateProvince;
            // The forms write a missing state as "0", which their state box would show and save.
            contact.StateProvince = contact.StateProvince ?? "";
            return PartialView(contact);
        }

        private ActionResult SaveContact(DomainContactModel model, Func<RegisteredDomainModel, DomainContactModel> which, Action<RegisteredDomainModel, DomainContactModel> set)
        {
            var domain = BackendStore.Get<RegisteredDomainModel>(Registration, model.RegistrationId);
            if (domain == null || string.IsNullOrWhiteSpace(model.FName) || string.IsNullOrWhiteSpace(model.EmailAddress))
            {
                return Answer(false, "EnterContactDetails");
            }
            if (!RegistrarAccepts(domain.RegistrantId))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            model.CountryAbbrevation = model.Country;
            // The form's country and state are mapped back to the stored fields. A newly typed
            // state takes precedence over one chosen from the list.
            model.StateProvince = string.IsNullOrEmpty(model.NewState) ? model.ExistingState : model.NewState;
            // The registrar's handle of the contact is not a field of the form (only a registrar's handle list posts one).
            model.Handle = model.Handle ?? (which(domain) ?? new DomainContactModel()).Handle;
            set(domain, model);
            // The posted model becomes the domain's contact as a whole; only the handle is carried
            // over from the previous contact.
            BackendStore.Save(Registration, domain);
            return Answer(true, "ContactChanged");
        }

        public ActionResult GetWhoIsDetails(int registrationId)
        {
            var domain = Domain(registrationId);
            if (domain == null)
            {
                return HttpNotFound();
            }
            // One blank contact stands in for every missing role, so the view never receives a
            // null contact.
            var none = new DomainContactModel();
            return PartialView(new DomainContactsModel
            {
                RegistrantName = domain.RegistrantName ?? "", RegistrationDate = domain.RegistrationDate, ExpirationDate = domain.ExpirationDate,
                PNameServer = domain.PNameServer, SNameServer = domain.SNameServer, RegistrantContact = domain.RegistrantContact ?? none,
                AdministrativeContact = domain.AdministrativeContact ?? none, TechnicalContact = domain.TechnicalContact ?? none, BillContact = domain.BillContact ?? none
            });
        }

        public ActionResult VerifyAuthInfo(int domainId)
        {
            // The id here is a registration id, used like registrationId elsewhere.
            var domain = Domain(domainId);
            if (domain == null)
            {
                return HttpNotFound();
            }
            return PartialView(new DomainAuthInfoModel { DomainId = domainId, DomainName = domain.DomainName });
        }

        [HttpPost]
        public ActionResult VerifyAuthInfo(DomainAuthInfoModel model)
        {
            var domain = BackendStore.Get<RegisteredDomainModel>(Registration, model.DomainId);
            // An empty entry is refused outright. Otherwise the entry must equal the stored
            // AuthInfo exactly, case included.
            var ok = domain != null && !string.IsNullOrEmpty(model.AuthInfo) && model.AuthInfo == domain.AuthInfo;
            return Answer(ok, ok ? "AuthInfoVerified" : "AuthInfoWrong");
        }

        /// <summary>The contacts screen of a registrar's TLD (the TLD grid's Contacts).</summary>
        public ActionResult Contacts(string registrantName, int tldId)
        {
            ViewBag.RegistrantName = registrantName;
            ViewBag.TldId = tldId;
            return View(new TemplateModel());
        }

        public ActionResult ListGandiContacts(string registrantName, int tldId = 0, int CurrentPage = 1, string SortBy = "Handle", string SortOrder = "asc")
        {
            ViewBag.RegistrantName = registrantName;
            ViewBag.TldId = tldId;
            var model = new ContactsModel();
            // Contacts are filtered by registrar name, case-insensitively. A tldId of 0 means all
            // of that registrar's TLDs.
            var all = BackendStore.List<DomainContactModel>(Contact)
                .Where(c => string.Equals(c.RegistrantName, registrantName, StringComparison.OrdinalIgnoreCase) && (tldId == 0 || c.TldId == tldId));
            model.ContactsWithDetails = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>The registrar's contacts for a TLD, for the contact lists of the registration forms.</summary>
        public ActionResult GetContacts(string registrantName, int tldId = 0)
        {
            var contacts = BackendStore.List<DomainContactModel>(Contact)
                .Where(c => string.Equals(c.RegistrantName, registrantName, StringComparison.OrdinalIgnoreCase) && (tldId == 0 || c.TldId == tldId))
                .Select(c => new { Value = c.Handle, DisplayName = c.Handle + " (" + c.FullName + ")" });
            return Json(contacts.ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult CopyContact(int contactId, string registrantName)
        {
            var contact = BackendStore.Get<DomainContactModel>(Contact, contactId);
            if (contact == null)
            {
                return HttpNotFound();
            }
            // The targets are the other TLDs of the contact's registrar, excluding the TLD the
            // contact already has. RegistrarOf runs once for each TLD tested, reading the store
            // each time.
            var tlds = BackendStore.List<DomainTLDModel>("TLD").Where(t => t.DomainRegId == RegistrarOf(contact) && t.TLDId != contact.TldId);
            var current = BackendStore.Get<DomainTLDModel>("TLD", contact.TldId);
            ViewBag.AllTlds = new SelectList(tlds.ToList(), "TLDId", "TLDName");
            ViewBag.CurrTldName = current == null ? "" : current.TLDName;
            return PartialView(new CopyContactModel { ContactId = contactId, ExistingTldId = contact.TldId, RegistrantName = registrantName });
        }

        [HttpPost]
        public ActionResult CopyContact(CopyContactModel model)
        {
            var contact = BackendStore.Get<DomainContactModel>(Contact, model.ContactId);
            if (contact == null || BackendStore.Get<DomainTLDModel>("TLD", model.NewTldId) == null)
            {
                return Answer(false, "SelectTld");
            }
            if (!RegistrarAccepts(RegistrarOf(contact)))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            // The copy starts from the stored source contact; its id is zeroed and its TLD
            // replaced before it is saved.
            contact.ContactId = 0;
            contact.TldId = model.NewTldId;
            BackendStore.Save(Contact, contact);
            return Answer(true, "ContactCopied");
        }

        /// <summary>The registrar contacts grid's Update: the form of that contact.</summary>
        public ActionResult AddGandiContact(int contactId = 0)
        {
            var contact = BackendStore.Get<DomainContactModel>(Contact, contactId);
            // An id with no record, including the default 0, answers 404.
            return contact == null ? (ActionResult)HttpNotFound() : PartialView(contact);
        }

        /// <summary>Saves the contact's details at its registrar, then in its record.</summary>
        [HttpPost]
        public ActionResult AddGandiContact(DomainContactModel model)
        {
            var contact = BackendStore.Get<DomainContactModel>(Contact, model.ContactId);
            if (contact == null || string.IsNullOrWhiteSpace(model.FName) || string.IsNullOrWhiteSpace(model.EmailAddress))
            {
                return Answer(false, "EnterContactDetails");
            }
            if (!RegistrarAccepts(RegistrarOf(contact)))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            // Only these fields are taken from the post; the handle, TLD, registrar name and all
            // other fields stay as stored.
            contact.FName = model.FName;
            contact.LName = model.LName;
            contact.Organization = model.Organization;
            contact.Address1 = model.Address1;
            contact.City = model.City;
            contact.PostalCode = model.PostalCode;
            contact.Country = model.Country;
            contact.Phone = model.Phone;
            contact.EmailAddress = model.EmailAddress;
            BackendStore.Save(Contact, contact);
            return Answer(true, "ContactChanged");
        }

        [HttpPost]
        public ActionResult DeleteGandiContact(int contactId, string registrantName)
        {
            var contact = BackendStore.Get<DomainContactModel>(Contact, contactId);
            // When the contact record is already gone, the registrar is found by the posted name
            // so the refusal check can still run. The delete then proceeds whether or not the
            // record existed.
            if (!RegistrarAccepts(contact == null ? RegistrarId(registrantName) : RegistrarOf(contact)))
            {
                // This action replies with JSON directly rather than through Answer, but uses the
                // same "domain-registration" message group.
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("domain-registration", "RefusedByRegistrar") });
            }
            BackendStore.Delete(Contact, contactId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("domain-registration", "ContactDeleted") });
        }
    }
}
