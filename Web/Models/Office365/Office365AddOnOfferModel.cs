namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An add-on offer of a subscription's offer.</summary>
    public class Office365AddOnOfferModel
    {
        public string AddOnOfferId { get; set; }
        public string AddOnOfferName { get; set; }
        public int MinQuantity { get; set; }
    }
}
