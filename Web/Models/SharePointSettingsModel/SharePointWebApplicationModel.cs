using System.Collections.Generic;

namespace BRARENEX.Web.Models.SharePointSettingsModel
{
    /// <summary>A SharePoint web application of a server (record "SharePointWebApplication"); UserIds lists the users it is assigned to.</summary>
    public class SharePointWebApplicationModel
    {
        public int SharePointWebApplicationId { get; set; }
        public int ServerRoleId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public List<int> UserIds { get; set; }
        public bool IsAssigned { get; set; }
        public int UserId { get; set; }
        public string SharePointWebApplicationName { get; set; }
    }
}
