/*
 * Holds one resource in a plan: its quantity, provider, display name and whether it is composite.
 */
namespace BRARENEX.Web.Models.Plan
{
    public class PlanResourceModel
    {
        public int ResourceId { get; set; }
        public bool IsComposite { get; set; }
        public int Quantity { get; set; }
        public string ProviderName { get; set; }
        public string DisplayName { get; set; }
    }
}
