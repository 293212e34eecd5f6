/*
 * Carries a response group workflow for list and edit views: owner, organization and server role,
 * name, SIP address and domain, line URI and display number, federation, anonymity and disabled
 * flags, type, language, time zone, application service, recipients and IVR responses.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A response group workflow of an organization (the backend's "Workflow" record).</summary>
    public class SkypeWorkflowModel : TemplateModel
    {
        public int WorkflowId { get; set; }
        public int OrganizationId { get; set; }
        public int OwnerId { get; set; }
        public int ServerRoleId { get; set; }
        /// <summary>
        /// WorkflowName, SIPAddress and Description are all Required, so model validation rejects a
        /// null, empty or whitespace-only value for each of them.
        /// </summary>
        [Required]
        public string WorkflowName { get; set; }
        [Required]
        public string SIPAddress { get; set; }
        public string SIPDomain { get; set; }
        public int LineURIId { get; set; }
        public string LineURI { get; set; }
        public string DisplayNumber { get; set; }
        [Required]
        public string Description { get; set; }
        public bool IsFederationEnabled { get; set; }
        public bool IsAnonymityEnabled { get; set; }
        public bool IsDisabled { get; set; }
        /// <summary>
        /// Returns plain text "Disabled" or "Enabled", not the HTML label markup that
        /// SkypeUserModel.Status builds.
        /// </summary>
        public string Status { get { return IsDisabled ? "Disabled" : "Enabled"; } }
        public string Type { get; set; }
        public string LanguageName { get; set; }
        public string TimeZone { get; set; }
        public string ApplicationServiceName { get; set; }
        public List<string> RecipientsAddresses { get; set; }
        public List<SkypeWorkflowRecipientModel> ExchangeRecipients { get; set; }
        public List<SkypeIvrResponseModel> IvrResponses { get; set; }
    }
}
