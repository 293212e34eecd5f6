/*
 * A bulk operation for one organization: what ran and from which file, its update criteria and
 * status, its start and last update times, and the counts of total, succeeded and failed items.
 * The counts are plain ints, and nothing here keeps them consistent.
 */
using System;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A bulk mailbox operation ("BulkOperation" record) and its progress.</summary>
    public class BulkOperationModel : TemplateModel
    {
        public int BulkOperationId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OperationName { get; set; }
        /// <summary>
        /// A display string, while StartTime and LastUpdateTime hold DateTime values.
        /// </summary>
        public string TriggeredAt { get; set; }
        public string UpdateCriteria { get; set; }
        public string FileName { get; set; }
        public string Status { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public int TotalCount { get; set; }
        public int SuccessCount { get; set; }
        public int FailerCount { get; set; }
        public string FileContent { get; set; }
    }
}
