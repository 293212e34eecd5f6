namespace BRARENEX.Web.Models.Currency
{
    /// <summary>A backend "Currency" record; an activated one can be chosen as a billing currency.</summary>
    public class CurrencyModel
    {
        public int CurrencyId { get; set; }
        public string CurrencyName { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public bool IsActivated { get; set; }

        public string IsActivatedString
        {
            get { return Common.Localizer.T("currency-manager", IsActivated ? "Activated" : "Deactivated"); }
        }
    }
}
