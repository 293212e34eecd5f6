/*
 * Carries one bucket billing line with its times and price, plus string views used by grids. Start
 * and end times are formatted through ToHCDateString with true passed, and billing dates use its
 * default form. DurationString joins the two billing dates with a spaced dash.
 */
using System;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Iaas
{
    /// <summary>A line of a bucket's billing report (record "IaasBucketBilling"), or a sum of such lines for a user or a machine.</summary>
    public class IaasBucketBillingModel : TemplateModel
    {
        public int IaasBucketBillingId { get; set; }
        public int UserId { get; set; }
        public string OwnerName { get; set; }
        public string UserName { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public decimal ItemPrice { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime BillingStartDate { get; set; }
        public DateTime BillingEndDate { get; set; }

        public string StartTimeString { get { return StartTime.ToHCDateString(true); } }
        public string EndTimeString { get { return EndTime.ToHCDateString(true); } }
        public string BillingStartDateString { get { return BillingStartDate.ToHCDateString(); } }
        public string BillingEndDateString { get { return BillingEndDate.ToHCDateString(); } }
        public string DurationString { get { return BillingStartDateString + " - " + BillingEndDateString; } }
        /// <summary>
        /// The currency symbol comes from session state: the user's billing symbol when user
        /// billing is on, and otherwise the owner's. It prefixes the price as formatted by
        /// ToHCDecimalFormat, so the same line can render differently from one session to another.
        /// </summary>
        public string NetItemPriceWithCurrency { get { return (SessionObjects.UserBillingEnabled ? SessionObjects.BillingCurrencySymbol : SessionObjects.OwnerBillingCurrencySymbol) + ItemPrice.ToHCDecimalFormat(); } }
    }
}
