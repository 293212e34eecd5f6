/*
 * One page of websites, adding the Websites list to PaginationModel's paging fields.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    public class WebsitesModel : PaginationModel
    {
        public List<WebsiteModel> Websites { get; set; }
    }
}
