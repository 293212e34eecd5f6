namespace BRARENEX.Web.Models.Invoice
{
    /// <summary>A billing address (a backend "BillingProfile" record of UserId, or an invoice's payer or payee).</summary>
    public class BillingProfileModel
    {
        public int BillingProfileId { get; set; }
        public int UserId { get; set; }
        public string FullName { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string CountryName { get; set; }
        public string PhoneNo { get; set; }
    }
}
