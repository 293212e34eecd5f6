using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A page of a site's SharePoint groups.</summary>
    public class SharePointGroupListModel : PaginationModel
    {
        public List<SharePointGroupModel> SharePointGroups { get; set; }
    }
}
