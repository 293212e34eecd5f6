namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An offer a subscription can be upgraded to.</summary>
    public class Office365SubscriptionUpgradeModel
    {
        public Office365OfferModel TargetOffer { get; set; }
        public int Quantity { get; set; }
    }
}
