/*
 * One page of bucket billing lines, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Iaas
{
    public class IaasBucketBillingsModel : PaginationModel
    {
        public List<IaasBucketBillingModel> IaasBucketBilling { get; set; }
    }
}
