using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Applications
{
    /// <summary>The spam filter service's connection of an owner (the backend's "SpamExpertsConfig" record, keyed by the owner's id).</summary>
    public class SpamExpertsConfigModel : TemplateModel
    {
        public int SpamExpertsConfigId { get; set; }
        public bool IsEnable { get; set; }
        public bool IsHostEnable { get; set; }
        public bool UseHostSettings { get; set; }
        public bool AllowHostSettings { get; set; }
        public string Url { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public string MXRecords { get; set; }
    }
}
