using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    /// <summary>An organization's mail disclaimers, opened from the organization list.</summary>
    public class ExchangeMailDisclaimerController : OrganizationRecordsController<ExchangeMailDisclaimerModel>
    {
        public ExchangeMailDisclaimerController() : base("ExchangeMailDisclaimer", "DisclaimerName", "DisclaimerText")
        {
        }
    }
}
