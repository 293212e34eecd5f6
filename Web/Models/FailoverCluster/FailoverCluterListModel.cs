/*
 * One page of failover clusters, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.FailoverCluster
{
    public class FailoverCluterListModel : PaginationModel
    {
        public List<FailoverCluterModel> FailoverClusters { get; set; }
    }
}
