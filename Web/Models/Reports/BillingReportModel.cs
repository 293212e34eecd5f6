/*
 * Holds one customer's line of the billing report. The balance, due, unbilled and credit amounts
 * arrive already formatted as strings, and the sold plan count is a number.
 */
namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A customer's line of the billing report.</summary>
    public class BillingReportModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int TotalSoldPlans { get; set; }
        public string BalanceString { get; set; }
        public string TotalDueInvoicesAmountString { get; set; }
        public string TotalUnbilledAmountString { get; set; }
        public string CreditLimitString { get; set; }
    }
}
