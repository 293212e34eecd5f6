/*
 * Holds one component value of a plan resource, keyed by ResourceId and stored both raw and in
 * display form.
 */
namespace BRARENEX.Web.Models.Plan
{
    public class PlanResourceComponentModel
    {
        public int ResourceId { get; set; }
        public string ComponentName { get; set; }
        public string Value { get; set; }
        public string DisplayValue { get; set; }
    }
}
