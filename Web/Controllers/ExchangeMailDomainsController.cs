/*
 * Manages an organization's mail domains, stored as "ExgMailDomain" records, and serves them to
 * lists and comboboxes. Adding and editing share one dialog: AddOnlyMailDomain remembers the
 * domain being edited under the session key "EditMailDomainId", and AddNewMailDomain reads that
 * key back because the form posts no domain id. The two must therefore be called in that order
 * within one session. The combobox feeds skip disabled domains, which EnableDisableMailDomain
 * toggles.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeMailDomainsController : Controller
    {
        private const string Type = "ExgMailDomain";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListMailDomains(int organizationId = 0, string mailDomain = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ExchangeMailDomainsModel();
            var domains = BackendStore.List<ExchangeMailDomainModel>(Type).Where(d => d.OrganizationId == organizationId
                && (string.IsNullOrEmpty(mailDomain) || (d.MailDomain ?? "").IndexOf(mailDomain, StringComparison.OrdinalIgnoreCase) >= 0));
            model.ExchangeMailDomains = ListPage.Of(model, domains, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddOnlyMailDomain(int organizationId = 0, int mailDomainId = 0)
        {
            // An id of 0 or an unknown id gives a new model for the organization, owned by the
            // signed-in user, with server type "exchange".
            var domain = BackendStore.Get<ExchangeMailDomainModel>(Type, mailDomainId)
                ?? new ExchangeMailDomainModel { OrganizationId = organizationId, OwnerId = SessionObjects.LoginedUserId, MailServerType = "exchange" };
            // Written even when 0, so the id from an earlier edit is replaced before a later add.
            Session["EditMailDomainId"] = mailDomainId;
            domain.OrganizationName = ExchangeRecords.OrganizationName(domain.OrganizationId);
            return PartialView(domain);
        }

        /// <summary>Saves the domain the dialog opened last for its Edit (the form posts no domain id); an Add adds the domain to the organization, or sets the type of the one of that name.</summary>
        [HttpPost]
        public ActionResult AddNewMailDomain(ExchangeMailDomainModel posted)
        {
            if (string.IsNullOrWhiteSpace(posted.MailDomain))
            {
                ModelState.AddModelError("MailDomain", "MailDomain is required");
                // The action name differs from the dialog's, so the view is named explicitly.
                return PartialView("AddOnlyMailDomain", posted);
            }
            // Picks the record in this order: the domain stored in the session; else an existing
            // domain of the same organization with the same name, compared case-insensitively;
            // else the posted model itself. Convert.ToInt32 gives 0 when the session value is
            // missing.
            var domain = BackendStore.Get<ExchangeMailDomainModel>(Type, Convert.ToInt32(Session["EditMailDomainId"]))
                ?? BackendStore.List<ExchangeMailDomainModel>(Type).FirstOrDefault(d => d.OrganizationId == posted.OrganizationId && string.Equals(d.MailDomain, posted.MailDomain, StringComparison.OrdinalIgnoreCase)) ?? posted;
            // When an existing record is updated, only the name and the type come from the post.
            domain.MailDomain = posted.MailDomain;
            domain.MailDomainType = posted.MailDomainType;
            BackendStore.Save(Type, domain);
            // Cleared after the save so that a later Add does not update this domain.
            Session.Remove("EditMailDomainId");
            return JavaScript("Layout.CloseModelDialog(); ExgMailDomains.Reload();");
        }

        /// <summary>The organization's enabled mail domains, for a domain combobox.</summary>
        public ActionResult ListAllMailDomains(int organizationId = 0)
        {
            var domains = BackendStore.List<ExchangeMailDomainModel>(Type).Where(d => d.OrganizationId == organizationId && !d.IsDisabled);
            return Json(domains.Select(d => new AyncComboboxDataOptionModel { Value = d.MailDomain, DisplayName = d.MailDomain }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The mail domains of the on-premises and the Office 365 organization of a migration, for its target delivery domain.</summary>
        public ActionResult ListExchangeHybridMailDomains(int exgOrganizationId = 0, int o365OrganizationId = 0)
        {
            // Includes domains of either organization and excludes disabled ones.
            var domains = BackendStore.List<ExchangeMailDomainModel>(Type).Where(d => (d.OrganizationId == exgOrganizationId || d.OrganizationId == o365OrganizationId) && !d.IsDisabled);
            return Json(domains.Select(d => new AyncComboboxDataOptionModel { Value = d.MailDomain, DisplayName = d.MailDomain }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetExgMailDomainTypes()
        {
            var types = new[] { "Authoritative", "InternalRelay", "ExternalRelay" };
            return Json(types.Select(t => new AyncComboboxDataOptionModel { Value = t, DisplayName = t }).ToList(), JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult EnableDisableMailDomain(int mailDomainId)
        {
            var domain = BackendStore.Get<ExchangeMailDomainModel>(Type, mailDomainId);
            if (domain == null)
            {
                return Json(new { ErrorDescription = "Mail domain not found" });
            }
            // Flips the flag, which decides whether the domain appears in the combobox feeds.
            domain.IsDisabled = !domain.IsDisabled;
            BackendStore.Save(Type, domain);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteMailDomain(int mailDomainId)
        {
            // Deletes by id without loading the record and always reports success.
            BackendStore.Delete(Type, mailDomainId);
            return Json(new { ErrorDescription = "" });
        }
    }
}
