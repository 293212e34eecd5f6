using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Applications
{
    /// <summary>The site builder's connection of an owner (the backend's "Sitepro" record, keyed by the owner's id).</summary>
    public class SiteproModel : TemplateModel
    {
        public int SiteproId { get; set; }
        public bool IsEnable { get; set; }
        public bool IsHostEnable { get; set; }
        public bool UseHostSettings { get; set; }
        public string Url { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
