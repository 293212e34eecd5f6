using System.Collections.Generic;

namespace BRARENEX.Web.Models.SharePointSettingsModel
{
    /// <summary>The web applications of a SharePoint server, to assign to a user.</summary>
    public class SharePointWebApplicationListModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int ServerRoleId { get; set; }
        public List<SharePointWebApplicationModel> SharePointWebApplications { get; set; }
    }
}
