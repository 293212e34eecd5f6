namespace BRARENEX.Web.Models.Website
{
    /// <summary>A user's rights on a website folder (the backend's "UserPermission" record).</summary>
    public class UserPermissionModel
    {
        public int UserPermissionId { get; set; }
        public int WebsiteId { get; set; }
        public string FolderPath { get; set; }
        public string UserName { get; set; }
        public string Permission { get; set; }
        public string ApplyTo { get; set; }
    }
}
