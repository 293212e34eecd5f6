using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A SharePoint group of a site (record "SharePointGroup") with its members.</summary>
    public class SharePointGroupModel : TemplateModel
    {
        public int SharePointGroupId { get; set; }
        public int SPSiteId { get; set; }
        public string GroupName { get; set; }
        public string Description { get; set; }
        public List<SharePointGroupMemberModel> ExchangeRecipients { get; set; }
    }
}
