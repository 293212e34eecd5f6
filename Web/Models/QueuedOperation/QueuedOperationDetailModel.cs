using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.QueuedOperation
{
    /// <summary>A scheduled task of the backend (its "QueuedOperation" record).</summary>
    public class QueuedOperationDetailModel : TemplateModel
    {
        public int QueuedOperationId { get; set; }
        public int OwnerId { get; set; }
        public string TaskName { get; set; }
        public string SourceName { get; set; }
        public string DateRequested { get; set; }
        public string Status { get; set; }
        /// <summary>The status as the backend keys it, e.g. "waitingforauthorization".</summary>
        public string OperationStatus { get; set; }
        public string ErrorDetail { get; set; }
    }
}
