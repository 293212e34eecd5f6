using BRARENEX.Web.Models.Currency;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.BillingConfig
{
    /// <summary>A user's billing currency (DefaultCurrency) and its exchange rate to the currency its owner bills it in.</summary>
    public class BillingConfigCurrencyModel : TemplateModel
    {
        public int DefaultCurrency { get; set; }
        public int OwnerDefaultCurrency { get; set; }
        public string OwnerDefaultCurrencyString { get; set; }
        public decimal ExchangeRate { get; set; }
        public CurrenciesModel Currencies { get; set; }
    }
}
