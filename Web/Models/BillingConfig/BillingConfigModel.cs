namespace BRARENEX.Web.Models.BillingConfig
{
    /// <summary>A backend "BillingConfig" record, whose key is its user's id: the user's billing currency and exchange rate.</summary>
    public class BillingConfigModel
    {
        public int BillingConfigId { get; set; }
        public int DefaultCurrency { get; set; }
        public decimal ExchangeRate { get; set; }
    }
}
