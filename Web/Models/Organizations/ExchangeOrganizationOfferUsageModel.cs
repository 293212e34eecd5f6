namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>A backend "OrganizationOfferUsage" record: how much of a custom resource (offer) an organization consumed, at what price.</summary>
    public class ExchangeOrganizationOfferUsageModel
    {
        public int OrganizationOfferUsageId { get; set; }
        public string OrganizationName { get; set; }
        public int CResourceId { get; set; }
        public string CResourceName { get; set; }
        public decimal CResourcePrice { get; set; }
        public decimal CResourceUsedQty { get; set; }
        public string CurrencySymbol { get; set; }

        public string CResourcePriceDisplay
        {
            get { return CurrencySymbol + CResourcePrice.ToString("0.00"); }
        }

        public string TotalPrice
        {
            get { return CurrencySymbol + (CResourcePrice * CResourceUsedQty).ToString("0.00"); }
        }
    }
}
