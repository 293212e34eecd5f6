using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A Skype user policy of one server (the backend's "SkypePolicy" record); PolicyType names its kind.</summary>
    public class SkypePolicyModel : TemplateModel
    {
        public int SkypePolicyId { get; set; }
        public string PolicyType { get; set; }
        public int SkypeServerRoleId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
