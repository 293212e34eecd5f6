/*
 * Carries a plan sold to a user and two display strings computed from it. SoldDateString formats
 * SoldDate as year-month-day, and PlanNameString puts that date in brackets after PlanName.
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Plan
{
    /// <summary>A plan sold to a user (the backend's "SoldPlan" record).</summary>
    public class SoldPlanModel : TemplateModel
    {
        public int SoldPlanId { get; set; }
        public int PlanId { get; set; }
        public string PlanName { get; set; }
        public int UserId { get; set; }
        public int OwnerId { get; set; }
        public string UserName { get; set; }
        public int Quantity { get; set; }
        public bool IsDisabled { get; set; }
        public DateTime SoldDate { get; set; }
        public string SoldDateString => SoldDate.ToString("yyyy-MM-dd");
        /// <summary>
        /// With PlanName "Basic" the result is "Basic (", then the date, then ")". A null PlanName
        /// joins as empty text, which leaves a leading space before the bracketed date.
        /// </summary>
        public string PlanNameString => PlanName + " (" + SoldDateString + ")";
        /// <summary>
        /// Stored exactly as given; it is not computed from BillingDetails.
        /// </summary>
        public string DueSinceString { get; set; }
        public string PaidTillDateString { get; set; }
        public SoldPlanBillingModel BillingDetails { get; set; }
    }
}
