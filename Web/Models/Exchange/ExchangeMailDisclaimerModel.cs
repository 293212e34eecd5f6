namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A disclaimer that an Exchange organization appends to its outgoing mail ("ExchangeMailDisclaimer" record).</summary>
    public class ExchangeMailDisclaimerModel
    {
        public int ExchangeMailDisclaimerId { get; set; }
        public int OrganizationId { get; set; }
        public string DisclaimerName { get; set; }
        public string DisclaimerText { get; set; }
    }
}
