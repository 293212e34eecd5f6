/*
 * Holds one page of queued operation details, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.QueuedOperation
{
    public class QueuedOperationsModel : PaginationModel
    {
        public List<QueuedOperationDetailModel> QueuedOperations { get; set; }
    }
}
