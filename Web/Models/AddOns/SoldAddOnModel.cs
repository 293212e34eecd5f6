/*
 * Holds one add-on sold on a plan, with its owner, resource, quantities and billing details. The
 * amount of resource it grants is derived, not stored.
 */
using BRARENEX.Web.Models.Plan;

namespace BRARENEX.Web.Models.AddOns
{
    /// <summary>An add-on sold on a sold plan (the backend's "SoldAddOn" record).</summary>
    public class SoldAddOnModel
    {
        public int SoldAddOnId { get; set; }
        public int OwnerId { get; set; }
        public int SoldPlanId { get; set; }
        public int ResourceId { get; set; }
        public bool IsComposite { get; set; }
        public string DisplayName { get; set; }
        public string PlanName { get; set; }
        public string UserName { get; set; }
        public string DateAdded { get; set; }
        public int Quantity { get; set; }
        public int UnitSize { get; set; }
        /// <summary>
        /// Recomputed on each read: Quantity 3 with UnitSize 10 gives 30, and a zero in either
        /// gives 0.
        /// </summary>
        public int ResourceQuantity => Quantity * UnitSize;
        public string BillingMethod { get; set; }
        public SoldPlanBillingModel BillingDetails { get; set; }
    }
}
