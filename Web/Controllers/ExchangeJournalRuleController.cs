/*
 * Lists, adds, toggles and deletes an organization's journal rules, stored as "JournalMailbox"
 * records keyed by JournalMailboxId and filtered by OrganizationId. Each POST returns JSON whose
 * ErrorDescription is empty on success.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeJournalRuleController : Controller
    {
        private const string Type = "JournalMailbox";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListJournalRules(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ExchangeJournalRulesModel { OrganizationId = organizationId };
            var rules = BackendStore.List<ExchangeJournalRuleModel>(Type).Where(r => r.OrganizationId == organizationId);
            model.JournalRules = ListPage.Of(model, rules, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddJournalRule(int organizationId = 0)
        {
            // New rules start out enabled.
            return PartialView(new ExchangeJournalRuleModel { OrganizationId = organizationId, IsEnabled = true });
        }

        [HttpPost]
        public ActionResult AddJournalRule(ExchangeJournalRuleModel rule)
        {
            // Both the rule name and the journaling mailbox are needed; a blank in either one
            // rejects the rule without saving.
            if (string.IsNullOrWhiteSpace(rule.JournalRuleName) || string.IsNullOrWhiteSpace(rule.JournalingMailbox))
            {
                return Json(new { ErrorDescription = "JournalRuleName and JournalingMailbox are required" });
            }
            // Discards any posted id before the rule is saved.
            rule.JournalMailboxId = 0;
            BackendStore.Save(Type, rule);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult EnDisableJournalRule(int journalMailboxId)
        {
            var rule = BackendStore.Get<ExchangeJournalRuleModel>(Type, journalMailboxId);
            if (rule == null)
            {
                return Json(new { ErrorDescription = "Journal rule not found" });
            }
            // Flips the stored flag, so two posts return the rule to its earlier state.
            rule.IsEnabled = !rule.IsEnabled;
            BackendStore.Save(Type, rule);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteJournalRule(int journalMailboxId)
        {
            // Deletes by id without loading the record and always reports success.
            BackendStore.Delete(Type, journalMailboxId);
            return Json(new { ErrorDescription = "" });
        }
    }
}
