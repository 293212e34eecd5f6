/*
 * Price settings for a plan or add-on, covering setup, promotional and default discount values and
 * the recurring terms offered. It holds no logic of its own.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.BillingConfig
{
    /// <summary>Prices of a billed item (plan or add-on).</summary>
    public class ItemBillingModel
    {
        public decimal SetupPrice { get; set; }
        public decimal PromotionalPrice { get; set; }
        public int PromotionalDurationId { get; set; }
        public int PromotionalDuration { get; set; }
        public decimal DefaultSetupDiscount { get; set; }
        public decimal DefaultRecurringDiscount { get; set; }
        /// <summary>
        /// An id of the same kind each RecurringDurations entry carries, and nothing here checks
        /// that it matches one of them.
        /// </summary>
        public int ItemRecurringDurationId { get; set; }
        public List<ItemRecurringDurationsModel> RecurringDurations { get; set; }
    }
}
