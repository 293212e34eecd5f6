/*
 * Keeps the registrar records stored under "DomainReg" and one privacy-price record per registrar
 * stored under "RegistrantPrivacy". A registrar becomes configured only when its settings form is
 * saved with every value filled in. Only a configured registrar can be toggled active, except for
 * one registrar name that is let through without configuration. Other forms are offered only the
 * active registrars, through GetConfiguredRegistrants. Privacy prices are found by the registrar's
 * DomainRegId, and each save is aimed at the registrar's existing price record.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.DomainRegistrant;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The domain registrars the panel sells through (records "DomainReg") and their privacy prices.</summary>
    public class DomainRegistrantController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListDomainRegistrants(int CurrentPage = 1, string SortBy = "RegistrantName", string SortOrder = "asc")
        {
            var model = new DomainRegistrantsModel();
            // ListPage.Of pages and sorts the whole registrar list. By default it shows page 1,
            // sorted by registrar name in ascending order.
            model.DomainRegistrants = ListPage.Of(model, BackendStore.List<DomainRegistrantModel>("DomainReg"), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult ActivateDeactivateRegistrant(int domainRegId)
        {
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", domainRegId);
            // Unknown ids and registrars not yet configured are both rejected with the same
            // message. The one registrar name checked here is allowed through without being
            // configured.
            if (registrar == null || !(registrar.Configured || registrar.RegistrantName == "ZA Registry"))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("domain-registrant", "ConfigureRegistrarFirst") });
            }
            // Each post flips the flag, so two posts in a row leave the registrar as it was. The
            // message key follows the new state.
            registrar.Activated = !registrar.Activated;
            BackendStore.Save("DomainReg", registrar);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("domain-registrant", registrar.Activated ? "RegistrarActivated" : "RegistrarDeactivated") });
        }

        /// <summary>The registrar's settings form (the fields of its record's Settings).</summary>
        public ActionResult AddRegistrantConfiguration(int domainRegId)
        {
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", domainRegId);
            if (registrar == null)
            {
                return HttpNotFound();
            }
            return PartialView(registrar);
        }

        /// <summary>Saves the registrar's settings and marks it configured, so that it can be activated.</summary>
        [HttpPost]
        public ActionResult AddRegistrantConfiguration(DomainRegistrantModel model)
        {
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", model.DomainRegId);
            // A single blank or whitespace value rejects the whole form, so Configured is only set
            // with complete settings. An empty Settings dictionary has no values for Any to find,
            // so it passes.
            if (registrar == null || model.Settings == null || model.Settings.Values.Any(string.IsNullOrWhiteSpace))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("domain-registrant", "EnterSettings") });
            }
            // The posted dictionary replaces the stored settings as a whole; it is not merged with
            // them.
            registrar.Settings = model.Settings;
            registrar.Configured = true;
            BackendStore.Save("DomainReg", registrar);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("domain-registrant", "RegistrarConfigured") });
        }

        public ActionResult AddDomainRegistrantPrivacy(int domainRegId)
        {
            ViewBag.RegistrantId = domainRegId;
            // The form edits the registrar's existing privacy record if there is one, else a blank
            // record tied to this registrar. If several records share the registrar's id, the
            // first one listed is used.
            var model = BackendStore.List<DomainRegistrantPrivacyModel>("RegistrantPrivacy").FirstOrDefault(p => p.DomainRegId == domainRegId)
                ?? new DomainRegistrantPrivacyModel { DomainRegId = domainRegId };
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult AddDomainRegistrantPrivacy(DomainRegistrantPrivacyModel model)
        {
            // Invalid prices and an unknown registrar both get the same "EnterPrices" answer.
            if (!ModelState.IsValid || BackendStore.Get<DomainRegistrantModel>("DomainReg", model.DomainRegId) == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("domainprivacy-settings", "EnterPrices") });
            }
            var existing = BackendStore.List<DomainRegistrantPrivacyModel>("RegistrantPrivacy").FirstOrDefault(p => p.DomainRegId == model.DomainRegId);
            // The id of the registrar's existing record is copied onto the post, so the save is
            // aimed at that record; it is 0 when none exists.
            model.RegistrantPrivacyId = existing == null ? 0 : existing.RegistrantPrivacyId;
            // Only these four fields are saved, whatever else the posted model carries.
            BackendStore.Save("RegistrantPrivacy", new { model.RegistrantPrivacyId, model.DomainRegId, model.RegistrationPrice, model.RenewalPrice });
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("domainprivacy-settings", "PrivacySaved") });
        }

        /// <summary>The activated registrars, for the registrar lists of the domain forms.</summary>
        public ActionResult GetConfiguredRegistrants()
        {
            // Only the Activated flag is checked here, which ActivateDeactivateRegistrant sets
            // only for configured or exempt registrars. Each option's Value is the registrar id as
            // a string.
            var registrars = BackendStore.List<DomainRegistrantModel>("DomainReg").Where(r => r.Activated)
                .Select(r => new AyncComboboxDataOptionModel { Value = r.DomainRegId.ToString(), DisplayName = r.RegistrantName });
            return Json(registrars.ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
