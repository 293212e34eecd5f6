namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>An organization assigned to a user (the backend's "UserOrganization" record).</summary>
    public class UserOrganizationModel
    {
        public int UserOrganizationId { get; set; }
        public int UserId { get; set; }
        public int OrganizationId { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public string SubOu { get; set; }
    }
}
