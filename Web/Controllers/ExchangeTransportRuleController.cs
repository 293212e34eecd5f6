/*
 * Lists, creates, edits, toggles and deletes an organization's transport rules, stored by id under
 * the "TransportRule" type. Both the form and its post go through Merge, which lays a rule's
 * chosen conditions and actions over the full catalogs the server offers. The form shows every
 * offered item, marked with the rule's choice. The post keeps only the items that are ticked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeTransportRuleController : Controller
    {
        private const string Type = "TransportRule";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListExchangeTransportRules(int organizationId = 0, string transportRuleName = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new ExchangeTransportRulesListModel();
            var rules = BackendStore.List<ExchangeTransportRuleModel>(Type).Where(r => r.OrganizationId == organizationId
                && (string.IsNullOrEmpty(transportRuleName) || (r.TransportRuleName ?? "").IndexOf(transportRuleName, System.StringComparison.OrdinalIgnoreCase) >= 0));
            model.ExchangeTransportRules = ListPage.Of(model, rules, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>The form for a new rule (no transportRuleId) or for an existing one, over the conditions and actions the server offers.</summary>
        public ActionResult AddTransportRule(int organizationId = 0, int transportRuleId = 0)
        {
            // A transportRuleId of 0, or an unknown id, starts a new rule for the given
            // organization.
            var rule = BackendStore.Get<ExchangeTransportRuleModel>(Type, transportRuleId) ?? new ExchangeTransportRuleModel { OrganizationId = organizationId };
            // Catalog items the rule does not set keep their stored IsAdded and Value, so the form
            // always lists the whole catalog.
            rule.Conditions = Merge(BackendStore.List<ExchangeTransRuleConditionsModel>("TransRuleCondition"), rule.Conditions, c => c.TransRuleConditionId, (c, s) => { c.IsAdded = s.IsAdded; c.Value = s.Value; });
            rule.Actions = Merge(BackendStore.List<ExchangeTransRuleActionsModel>("TransRuleAction"), rule.Actions, a => a.TransRuleActionId, (a, s) => { a.IsAdded = s.IsAdded; a.Value = s.Value; });
            return PartialView(rule);
        }

        [HttpPost]
        public ActionResult AddTransportRule(ExchangeTransportRuleModel rule)
        {
            if (string.IsNullOrWhiteSpace(rule.TransportRuleName))
            {
                return Json(new { ErrorDescription = "TransportRuleName is required" });
            }
            var saved = BackendStore.Get<ExchangeTransportRuleModel>(Type, rule.TransportRuleId);
            // The enabled state never comes from the form: an existing rule keeps its stored flag,
            // and a new rule starts with IsDisabled false.
            rule.IsDisabled = saved != null && saved.IsDisabled;
            rule.OrganizationName = ExchangeRecords.OrganizationName(rule.OrganizationId);
            // With catalog ids 1, 2 and 3 and a post marking 2 added with value "x", only
            // condition 2 with "x" is saved; posted ids that are not in the catalog are dropped.
            rule.Conditions = Merge(BackendStore.List<ExchangeTransRuleConditionsModel>("TransRuleCondition"), rule.Conditions, c => c.TransRuleConditionId, (c, s) => { c.IsAdded = s.IsAdded; c.Value = s.Value; }).Where(c => c.IsAdded).ToList();
            rule.Actions = Merge(BackendStore.List<ExchangeTransRuleActionsModel>("TransRuleAction"), rule.Actions, a => a.TransRuleActionId, (a, s) => { a.IsAdded = s.IsAdded; a.Value = s.Value; }).Where(a => a.IsAdded).ToList();
            BackendStore.Save(Type, rule);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult EnableDisableTransRule(int transportRuleId)
        {
            var rule = BackendStore.Get<ExchangeTransportRuleModel>(Type, transportRuleId);
            if (rule == null)
            {
                return Json(new { ErrorDescription = "Transport rule not found" });
            }
            // Flips the stored flag and saves the whole record.
            rule.IsDisabled = !rule.IsDisabled;
            BackendStore.Save(Type, rule);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteExchangeTransportRule(int transportRuleId)
        {
            BackendStore.Delete(Type, transportRuleId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The offered items, each marked with what the rule sets for it.</summary>
        private static List<T> Merge<T>(List<T> offered, List<T> set, System.Func<T, int> id, System.Action<T, T> copy)
        {
            foreach (var item in offered)
            {
                // Items are matched by id; a null set matches nothing, and if the set holds an id
                // twice, the first entry wins.
                var chosen = (set ?? new List<T>()).FirstOrDefault(s => id(s) == id(item));
                if (chosen != null)
                {
                    copy(item, chosen);
                }
            }
            // The offered list itself is changed and returned, not a copy of it.
            return offered;
        }
    }
}
