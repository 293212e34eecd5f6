namespace BRARENEX.Web.Models.Plan
{
    /// <summary>What a user may spend on purchases (the backend's "AccountBalance" record, keyed by the user's id).</summary>
    public class AccountBalanceModel
    {
        public int AccountBalanceId { get; set; }
        public decimal CurrentBalance { get; set; }
        public decimal CreditLimit { get; set; }
        public decimal DueAmount { get; set; }
        public decimal TaxRate { get; set; }
        public decimal AllowedPurchaseLimit => CurrentBalance + CreditLimit - DueAmount;
    }
}
