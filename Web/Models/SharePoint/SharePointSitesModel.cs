using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A page of an organization's SharePoint sites.</summary>
    public class SharePointSitesModel : PaginationModel
    {
        public List<SharePointSiteModel> SPSites { get; set; }
    }
}
