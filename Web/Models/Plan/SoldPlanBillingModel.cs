/*
 * Holds the billing terms of a sold plan: setup and recurring discounts, the chosen and the plan's
 * recurring duration, and the next invoice date.
 */
using System;

namespace BRARENEX.Web.Models.Plan
{
    public class SoldPlanBillingModel
    {
        public decimal SetupDiscount { get; set; }
        public decimal RecurringDiscount { get; set; }
        public int RecurringDurationId { get; set; }
        public int PlanRecurringDurationId { get; set; }
        public string RecurringDuration { get; set; }
        public DateTime NextInvoiceDate { get; set; }
    }
}
