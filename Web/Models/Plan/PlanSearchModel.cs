using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Plan
{
    /// <summary>Which plans the switch-plan list offers: the owner's plans other than the current one.</summary>
    public class PlanSearchModel : TemplateModel
    {
        public int OwnerId { get; set; }
        public string DisplayName { get; set; }
        public int PlanId { get; set; }
    }
}
