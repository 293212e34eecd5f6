using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    /// <summary>An organization's blocked sender domains, opened from the organization list.</summary>
    public class ExchangeBlockedDomainRuleController : OrganizationRecordsController<ExchangeBlockedDomainRuleModel>
    {
        public ExchangeBlockedDomainRuleController() : base("ExchangeBlockedDomainRule", "DomainName")
        {
        }
    }
}
