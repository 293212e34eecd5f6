/*
 * Holds the plan id, quantity and billing terms for one plan sale.
 */
namespace BRARENEX.Web.Models.Plan
{
    public class SoldPlanParialModel
    {
        public int PlanId { get; set; }
        public int Quantity { get; set; }
        public SoldPlanBillingModel BillingDetails { get; set; }
    }
}
