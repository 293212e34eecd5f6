namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A role a SharePoint user can be given (record "SharePointRole").</summary>
    public class SharePointRoleModel
    {
        public int SharePointRoleId { get; set; }
        public string RoleName { get; set; }
    }
}
