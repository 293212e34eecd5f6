using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>An organization's blocked sender domains, opened from the organization list.</summary>
    public class ExchangeBlockedDomainRuleController : Controller
    {
        private const string Type = "ExchangeBlockedDomainRule";

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.Rules = BackendStore.List<ExchangeBlockedDomainRuleModel>(Type).Where(r => r.OrganizationId == organizationId).ToList();
            return View(new TemplateModel());
        }

        [HttpPost]
        public ActionResult Index(ExchangeBlockedDomainRuleModel rule)
        {
            if (string.IsNullOrWhiteSpace(rule.DomainName))
            {
                ModelState.AddModelError("DomainName", "DomainName is required");
            }
            else
            {
                rule.ExchangeBlockedDomainRuleId = 0;
                BackendStore.Save(Type, rule);
            }
            return Index(rule.OrganizationId);
        }
    }
}
