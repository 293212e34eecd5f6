/*
 * A paged list of domain registrants; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.DomainRegistrant
{
    public class DomainRegistrantsModel : PaginationModel
    {
        public List<DomainRegistrantModel> DomainRegistrants { get; set; }
    }
}
