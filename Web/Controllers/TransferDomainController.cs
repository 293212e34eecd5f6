/*
 * Lists and records domain transfer orders, kept as backend records of the "Transfer" kind. The
 * TransferDomain post checks that the chosen "DomainReg" registrar record exists and is activated,
 * then asks DomainRegistrationController.RegistrarAccepts about it. It then normalizes the domain
 * and stores the order as Pending under the signed-in user. Answer wraps the replies as script
 * through DatabaseController.Answer, with texts from the "domain-registration" set.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.DomainRegistrant;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.TransferDomain;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Domain transfers to a registrar the panel sells through (records "Transfer").</summary>
    public class TransferDomainController : Controller
    {
        /// <summary>
        /// This is the backend kind for every read, save and delete in this controller.
        /// </summary>
        private const string Transfer = "Transfer";

        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListTransferDomains(int CurrentPage = 1, string SortBy = "TransferOrderDate", string SortOrder = "desc")
        {
            var model = new TransferedDomainsModel();
            // Only orders whose OwnerId passes OwnerScope.Within are listed, newest order date
            // first by default.
            var all = BackendStore.List<TransferedDomainModel>(Transfer).Where(t => OwnerScope.Within(t.OwnerId));
            model.TransferedDomains = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult TransferDomain()
        {
            return PartialView(new TransferedDomainModel());
        }

        /// <summary>Orders the transfer at the registrar; on its acceptance the order is listed as pending.</summary>
        [HttpPost]
        public ActionResult TransferDomain(TransferedDomainModel model)
        {
            var registrar = BackendStore.Get<DomainRegistrantModel>("DomainReg", model.RegistrantId);
            // Domain name and EPP key must be non-blank, and the registrar must exist and be
            // activated. All these failures share one message.
            if (string.IsNullOrWhiteSpace(model.DomainName) || string.IsNullOrWhiteSpace(model.EPPKey) || registrar == null || !registrar.Activated)
            {
                return Answer(false, "EnterDomainKeyAndRegistrar");
            }
            if (!DomainRegistrationController.RegistrarAccepts(registrar.DomainRegId))
            {
                return Answer(false, "RefusedByRegistrar");
            }
            // The domain is stored trimmed and lowercased, so " Example.COM " becomes
            // "example.com".
            model.DomainName = model.DomainName.Trim().ToLowerInvariant();
            model.RegistrantName = registrar.RegistrantName;
            model.OwnerId = SessionObjects.LoginedUserId;
            model.UserName = SessionObjects.UserName;
            // The date is stored as "yyyy-MM-dd" text, so sorting it as a string matches calendar
            // order.
            model.TransferOrderDate = DateTime.Today.ToString("yyyy-MM-dd");
            model.Status = "Pending";
            // Title and BredCrums are cleared so they are not stored with the order.
            model.Title = null;
            model.BredCrums = null;
            BackendStore.Save(Transfer, model);
            return Answer(true, "TransferOrdered");
        }

        private static JavaScriptResult Answer(bool ok, string key)
        {
            return DatabaseController.Answer(ok, Localizer.T("domain-registration", key));
        }

        [HttpPost]
        public ActionResult DeleteTransferDomain(int transferId)
        {
            var transfer = BackendStore.Get<TransferedDomainModel>(Transfer, transferId);
            // An unknown id gets an error reply. Otherwise the reply is success, whatever Delete
            // then returns.
            if (transfer == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("list-transfereddomains", "TransferNotFound") });
            }
            BackendStore.Delete(Transfer, transferId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("list-transfereddomains", "TransferDeleted") });
        }
    }
}
