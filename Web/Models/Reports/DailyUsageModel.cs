/*
 * Pairs a date label, kept as text, with a 64-bit count.
 */
namespace BRARENEX.Web.Models.Reports
{
    public class DailyUsageModel
    {
        public string DateText { get; set; }
        public long Count { get; set; }
    }
}
