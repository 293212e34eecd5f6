/*
 * A paged list of composite resources; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CResource
{
    public class CResourcesModel : PaginationModel
    {
        public List<CResourceModel> CompositeResources { get; set; }
    }
}
