/*
 * One page of migration batches, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ExchangeHybrid
{
    public class MigrationBatchListModel : PaginationModel
    {
        public List<MigrationBatchModel> MigrationBatches { get; set; }
    }
}
