/*
 * Carries a response queue for list and edit views: its owner and organization, name and
 * description, recipients, a timeout group and an overflow group of settings, and an application
 * service name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A response group queue of an organization (the backend's "ResponseQueue" record).</summary>
    public class SkypeQueueModel : TemplateModel
    {
        public int ResponseQueueId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int OwnerId { get; set; }
        public int ServerRoleId { get; set; }
        /// <summary>
        /// Required makes model validation reject a null, empty or whitespace-only name.
        /// </summary>
        [Required]
        public string ResponseQueueName { get; set; }
        public string Description { get; set; }
        public List<string> RecipientsAddresses { get; set; }
        public List<SkypeWorkflowRecipientModel> ExchangeRecipients { get; set; }
        /// <summary>
        /// The timeout group holds this flag, an int period, an action string, and both an address
        /// and a queue name.
        /// </summary>
        public bool EnableQueueTimeout { get; set; }
        public int TimeoutPeriod { get; set; }
        public string TimeoutAction { get; set; }
        public string TimeoutAddress { get; set; }
        public string TimeoutQueueName { get; set; }
        /// <summary>
        /// The overflow group has the same shape, with MaximumCalls and OverflowCandidate in place
        /// of the period.
        /// </summary>
        public bool EnableQueueOverflow { get; set; }
        public int MaximumCalls { get; set; }
        public string OverflowCandidate { get; set; }
        public string OverflowAction { get; set; }
        public string OverflowAddress { get; set; }
        public string OverflowQueueName { get; set; }
        public string ApplicationService { get; set; }
    }
}
