/*
 * Gathers the settings one bulk edit applies to the chosen mailboxes: protocol access switches,
 * size and recipient limits, deleted-item retention, the default public folder mailbox and the web
 * mail policy. The targets arrive both as recipient models and as plain address strings, with
 * recipient filters to narrow them.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>The settings a bulk edit applies to the chosen mailboxes of an organization.</summary>
    public class ExgEditBulkMailboxModel : TemplateModel
    {
        public int MailboxId { get; set; }
        public int OrganizationId { get; set; }
        public int OwnerId { get; set; }
        public int ServerRoleId { get; set; }
        public string MailDomainName { get; set; }
        public List<RecipientModel> ExchangeRecipients { get; set; }
        /// <summary>
        /// RecipientsAddresses is an array while ExchangeRecipients is a list. Both can name
        /// targets, and neither is initialized here, so either may be null.
        /// </summary>
        public string[] RecipientsAddresses { get; set; }
        public bool HideFromAddressBook { get; set; }
        public bool IMAP { get; set; }
        public bool POP { get; set; }
        public bool OWA { get; set; }
        public bool MAPI { get; set; }
        public int MailboxSize { get; set; }
        public int MaxIncomingMsgSize { get; set; }
        public int MaxOutgoingMsgSize { get; set; }
        public int MaximumRecipients { get; set; }
        public int ProhibitSend { get; set; }
        public int WarnAt { get; set; }
        public bool IsRetentionDefault { get; set; }
        public int RetentionDays { get; set; }
        public bool IsPermanentDelete { get; set; }
        public string DefaultPublicFolderMailbox { get; set; }
        public string OWAPolicyName { get; set; }
        public List<ExchangeRecipientsFilterModel> ExchangeRecipientsFilters { get; set; }
    }
}
