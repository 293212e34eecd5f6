/*
 * Serves the mail domain pages of one Office 365 organization: the page shell, a paged list of the
 * organization's "ExgMailDomain" records, and the add form with its post. The list filters the
 * whole record set by OrganizationId in memory, and ListPage.Of then pages and sorts it. Adding
 * validates the name and saves a new record straight to BackendStore, answering JSON with
 * ErrorCode 0 on success or 1 on refusal.
 */
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The mail domains of an Office 365 organization ("ExgMailDomain" records of it).</summary>
    public class Office365MailDomainsController : Controller
    {
        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            // The organization's SystemName becomes the page title; Office365Records.Organization
            // is read with whatever id arrived, including the default 0.
            ViewBag.OrganizationName = Office365Records.Organization(organizationId).SystemName;
            return View(new TemplateModel());
        }

        public ActionResult ListMailDomains(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new Office365MailDomainsModel { OrganizationId = organizationId };
            model.MailDomains = ListPage.Of(model, BackendStore.List<Office365MailDomainModel>("ExgMailDomain").Where(d => d.OrganizationId == organizationId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddMailDomain(int organizationId = 0)
        {
            return PartialView(new Office365MailDomainModel { OrganizationId = organizationId });
        }

        /// <summary>Adds the domain to the organization, unverified until the backend verifies it; a domain held already is refused.</summary>
        [HttpPost]
        public ActionResult AddMailDomain(Office365MailDomainModel posted)
        {
            // A null name becomes empty, and the name is trimmed and lowercased before both the
            // check and the save, so " A.B " is checked and stored as "a.b".
            var name = (posted.MailDomain ?? "").Trim().ToLowerInvariant();
            // A name needs a dot after its first character: "ab" and ".ab" fail, "a.b" passes. The
            // duplicate check runs over the domains of every organization, not only this one.
            if (name.IndexOf('.') < 1 || BackendStore.List<Office365MailDomainModel>("ExgMailDomain").Any(d => d.MailDomain == name))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-o365maildomains", "MailDomainInvalid") });
            }
            var organization = Office365Records.Organization(posted.OrganizationId);
            // A new domain starts Authoritative, unverified, not default and enabled, and the
            // organization's name is copied into the record.
            BackendStore.Save("ExgMailDomain", new JObject { ["OrganizationId"] = posted.OrganizationId, ["OrganizationName"] = organization.SystemName, ["MailDomain"] = name, ["MailDomainType"] = "Authoritative", ["IsVerified"] = false, ["IsDefault"] = false, ["IsDisabled"] = false });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-o365maildomains", "MailDomainAdded") });
        }
    }
}
