using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A page of a SharePoint site's subsites.</summary>
    public class SharePointSubSitesModel : PaginationModel
    {
        public List<SharePointSiteModel> SPSites { get; set; }
    }
}
