/*
 * Lists, edits and deletes the signed-in owner's tax rules. Each rule is a "TaxRule" backend
 * record tagged with the owner's id. Index gives the shell page, ListTaxRules fills its grid,
 * AddTaxRule renders the form, SetTaxRuleDetail saves the posted form and DeleteTaxRule removes a
 * row. Every path that takes an id compares the stored record's OwnerId with
 * SessionObjects.ConditionLoginedUserId before it acts.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.BillingConfig;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class TaxRuleController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListTaxRules(int CurrentPage = 1, string SortBy = "TaxRuleName", string SortOrder = "asc")
        {
            var model = new TaxRulesModel();
            // The owner filter runs before ListPage.Of sees the rows, so other owners' rules never
            // reach the page.
            var all = BackendStore.List<TaxRuleModel>("TaxRule").Where(t => t.OwnerId == SessionObjects.ConditionLoginedUserId);
            model.TaxRules = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddTaxRule(int taxRuleId = 0)
        {
            // A zero or negative id starts a new rule with Country "0". A missing country gets the
            // same value when it is saved.
            var rule = taxRuleId > 0 ? BackendStore.Get<TaxRuleModel>("TaxRule", taxRuleId) : new TaxRuleModel { Country = "0" };
            if (rule == null || (taxRuleId > 0 && rule.OwnerId != SessionObjects.ConditionLoginedUserId))
            {
                return HttpNotFound();
            }
            return PartialView(rule);
        }

        /// <summary>Adds or updates a tax rule; the province is the new one typed, else the one chosen.</summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SetTaxRuleDetail(TaxRuleModel model, string ExistingState)
        {
            var existing = model.TaxRuleId > 0 ? BackendStore.Get<TaxRuleModel>("TaxRule", model.TaxRuleId) : null;
            // A positive id must name an existing rule of this owner. Otherwise the post gets the
            // same refusal as invalid input, so a posted id of another owner's rule is never saved
            // over.
            if (!ModelState.IsValid || (model.TaxRuleId > 0 && (existing == null || existing.OwnerId != SessionObjects.ConditionLoginedUserId)))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("tax-rule", "EnterTaxRuleNameAndRate") });
            }
            // The owner always comes from the session, whatever the post carried.
            model.OwnerId = SessionObjects.ConditionLoginedUserId;
            model.Country = model.Country ?? "0";
            // A typed NewState wins, trimmed, and a blank one falls back to the dropdown's
            // ExistingState. NewState is then cleared so only State is stored.
            model.State = string.IsNullOrWhiteSpace(model.NewState) ? ExistingState : model.NewState.Trim();
            model.NewState = null;
            BackendStore.Save("TaxRule", model);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("tax-rule", model.TaxRuleId > 0 ? "TaxRuleUpdated" : "TaxRuleAdded") });
        }

        [HttpPost]
        public ActionResult DeleteTaxRule(int taxRuleId)
        {
            var rule = BackendStore.Get<TaxRuleModel>("TaxRule", taxRuleId);
            // The condition short-circuits, so Delete is called only for an existing rule of this
            // owner. A missing rule, another owner's rule and a failed delete all report
            // TaxRuleNotFound.
            var deleted = rule != null && rule.OwnerId == SessionObjects.ConditionLoginedUserId && BackendStore.Delete("TaxRule", taxRuleId);
            return Json(new { ErrorCode = deleted ? 0 : 1, ErrorDescription = Localizer.T("tax-rule", deleted ? "TaxRuleDeleted" : "TaxRuleNotFound") });
        }
    }
}
