namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An Office 365 offer (record "O365Offer"); an add-on names its base offer in AddOnOf, an upgrade its source offer in UpgradeOf.</summary>
    public class Office365OfferModel
    {
        public int O365OfferId { get; set; }
        public string OfferId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsUsageBased { get; set; }
        public int MinQuantity { get; set; }
        public string AddOnOf { get; set; }
        public string UpgradeOf { get; set; }
        public bool IsExchangeEnabled { get; set; }
        public bool IsSharepointEnabled { get; set; }
    }
}
