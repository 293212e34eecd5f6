using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A page of an Office 365 site's SharePoint groups.</summary>
    public class Office365SharePointGroupListModel : PaginationModel
    {
        public List<SharePointGroupModel> Groups { get; set; }
    }
}
