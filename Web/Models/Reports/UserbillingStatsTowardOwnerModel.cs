namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A user's billing toward its owner: wallet, this period's subscriptions, unbilled charges, dues and taxes.</summary>
    public class UserbillingStatsTowardOwnerModel
    {
        public decimal WalletAmount { get; set; }
        public decimal TotalPurchasedSubscriptionsAmount { get; set; }
        public decimal TotalUnbilledAmount { get; set; }
        public decimal TotalPayableAmount { get; set; }
        public decimal TotalTaxAmount { get; set; }
    }
}
