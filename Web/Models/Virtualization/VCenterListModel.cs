/*
 * One page of vCenter entries, adding the VCenters list to PaginationModel's paging fields.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VCenterListModel : PaginationModel
    {
        public List<VCenterModel> VCenters { get; set; }
    }
}
