/*
 * Carries one traced message: its sender address, its recipients as a single display string, its
 * subject, the time it was submitted and its status text.
 */
using System;

namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>A backend "MessageTrackingReport" record: a message an organization's mail servers traced.</summary>
    public class MessageTrackingModel
    {
        public int MessageTrackingReportId { get; set; }
        public int OrganizationId { get; set; }
        public string MessageTempId { get; set; }
        public string FromAddress { get; set; }
        public string RecipientsToShow { get; set; }
        public string Subject { get; set; }
        public DateTime SubmittedDateTime { get; set; }
        public string Status { get; set; }
    }
}
