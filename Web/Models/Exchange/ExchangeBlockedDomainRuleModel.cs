namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A rule that blocks the mail of a sender domain for an Exchange organization ("ExchangeBlockedDomainRule" record).</summary>
    public class ExchangeBlockedDomainRuleModel
    {
        public int ExchangeBlockedDomainRuleId { get; set; }
        public int OrganizationId { get; set; }
        public string DomainName { get; set; }
    }
}
