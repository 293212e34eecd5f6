/*
 * One recurring billing term of an item, with its length in months and an optional price.
 */
namespace BRARENEX.Web.Models.BillingConfig
{
    public class ItemRecurringDurationsModel
    {
        public int ItemRecurringDurationId { get; set; }
        public int RecurringDurationId { get; set; }
        public string RecurringDuration { get; set; }
        public int RecurringMonths { get; set; }
        /// <summary>
        /// Nullable, so a missing price stays distinct from a price of zero.
        /// </summary>
        public decimal? RecurringPrice { get; set; }
    }
}
