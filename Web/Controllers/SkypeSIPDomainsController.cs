/*
 * Lists, creates and deletes the SIP domains of one organization, all kept under the store's
 * "SIPDomain" record type. Index renders the page shell with the organization's id and name, and
 * ListSIPDomains fills its list partial, filtered and paged. The create GET returns a blank form
 * for the organization, and the create POST answers with a JSON error code and a localized message
 * instead of a view.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The SIP domains of an organization's Skype service.</summary>
    public class SkypeSIPDomainsController : Controller
    {
        /// <summary>
        /// Record type that every store call in this controller passes, so listing, saving and
        /// deleting all work on the same set of records.
        /// </summary>
        private const string Type = "SIPDomain";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListSIPDomains(int organizationId = 0, string sipDomainName = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new SIPDomainListModel { OrganizationId = organizationId };
            // Keeps only this organization's domains. An empty filter keeps them all; otherwise
            // the match is a case-insensitive substring, so "ex" finds "sip.Example.org".
            var domains = BackendStore.List<SIPDomainModel>(Type).Where(d => d.OrganizationId == organizationId
                && (string.IsNullOrEmpty(sipDomainName) || d.SIPDomainName.IndexOf(sipDomainName, StringComparison.OrdinalIgnoreCase) >= 0));
            model.SIPDomains = ListPage.Of(model, domains, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult CreateSIPDomain(int organizationId = 0)
        {
            return PartialView(new SIPDomainModel { OrganizationId = organizationId });
        }

        [HttpPost]
        public ActionResult CreateSIPDomain(SIPDomainModel domain)
        {
            // Normalizes before checking and saving, so " Sip.Example.org " is stored as
            // "sip.example.org". The duplicate test below therefore also catches names that differ
            // only in case or spaces.
            var name = (domain.SIPDomainName ?? "").Trim().ToLowerInvariant();
            // A name needs at least one dot. "localhost" gets error code 1, and nothing is saved.
            if (name.Length == 0 || !name.Contains("."))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-sipdomains", "InvalidSIPDomain") });
            }
            // The duplicate test runs over every stored domain, not only this organization's, and
            // compares against the normalized name.
            if (BackendStore.List<SIPDomainModel>(Type).Any(d => d.SIPDomainName == name))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-sipdomains", "SIPDomainExists") });
            }
            BackendStore.Save(Type, new SIPDomainModel { OrganizationId = domain.OrganizationId, SIPDomainName = name });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sipdomains", "SIPDomainCreated") });
        }

        [HttpPost]
        public ActionResult DeleteSIPDomain(int sipDomainId)
        {
            BackendStore.Delete(Type, sipDomainId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-sipdomains", "SIPDomainDeleted") });
        }
    }
}
