using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>An organization's directory dashboard: where its tree starts.</summary>
    public class AdTreeviewOrganization : TemplateModel
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int ServerRoleId { get; set; }
        public string OuPath { get; set; }
    }
}
