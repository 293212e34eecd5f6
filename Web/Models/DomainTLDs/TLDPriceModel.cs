namespace BRARENEX.Web.Models.DomainTLDs
{
    /// <summary>A registration (or, with IsRenewPrice, renewal) price of a TLD for a number of years.</summary>
    public class TLDPriceModel
    {
        public int TLDIdPriceId { get; set; }
        public int TLDId { get; set; }
        public decimal Price { get; set; }
        public int Year { get; set; }
        public bool IsRenewPrice { get; set; }
    }
}
