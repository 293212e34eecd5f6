/*
 * Carries a hosting plan: its availability, its sold and total quantities, its billing details,
 * and the resources and resource components it includes. The two string properties are computed
 * again on every read.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.BillingConfig;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Plan
{
    /// <summary>A hosting plan (the backend's "Plan" record).</summary>
    public class PlanModel : TemplateModel
    {
        public int PlanId { get; set; }
        public int OwnerId { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public bool IsAvailable { get; set; }
        public int SoldInstances { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Gives SoldInstances as text, computed again on each read.
        /// </summary>
        public string SoldInstancesString => SoldInstances.ToString();
        /// <summary>
        /// Uses fixed English words that are not passed through a localizer: true gives "Available"
        /// and false gives "Unavailable".
        /// </summary>
        public string IsAvailableString => IsAvailable ? "Available" : "Unavailable";
        public ItemBillingModel BillingDetails { get; set; }
        public List<PlanResourceModel> Resources { get; set; }
        public List<PlanResourceComponentModel> ResourceComponents { get; set; }
    }
}
