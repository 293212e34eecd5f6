/*
 * One page of bucket configurations, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Iaas
{
    public class IaasBucketConfigsModel : PaginationModel
    {
        public List<IaasBucketConfigModel> IaasBucketConfig { get; set; }
    }
}
