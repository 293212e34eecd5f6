namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A member of a SharePoint group.</summary>
    public class SharePointGroupMemberModel
    {
        public string EmailAddress { get; set; }
        public string DisplayName { get; set; }
    }
}
