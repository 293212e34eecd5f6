/*
 * Pairs a date label, kept as text, with a decimal billing amount.
 */
namespace BRARENEX.Web.Models.Reports
{
    public class BillingStatModel
    {
        public string DateText { get; set; }
        public decimal Amount { get; set; }
    }
}
