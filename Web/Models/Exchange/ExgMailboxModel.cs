/*
 * Carries one mailbox as its list, dashboard and forms use it: identity and organization, protocol
 * and forwarding switches, size and message limits, auto-reply texts, account settings and booking
 * fields. The DataType attributes only tell editors how to render a field, as a password box or a
 * multiline box, and they enforce nothing. Three read-only properties derive display text from
 * MailboxSize, MailboxType and IsDisabled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A mailbox record ("Mailbox"), as the mailbox list, dashboard and forms read it.</summary>
    public class ExgMailboxModel : TemplateModel
    {
        public int MailboxId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationMSOLId { get; set; }
        public int ServerRoleId { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string SAMAccount { get; set; }
        public string SubOU { get; set; }
        public string LinkedMasterAccount { get; set; }
        public string MailboxDatabase { get; set; }
        public string MailboxType { get; set; }
        /// <summary>
        /// MailboxSize is in megabytes, and MailboxSizeStr reads -1 as unlimited.
        /// </summary>
        public int MailboxSize { get; set; }
        public bool IsDisabled { get; set; }
        public bool IsAccessDenied { get; set; }
        public bool IsRemoteMailbox { get; set; }
        public bool ActiveSync { get; set; }
        public bool OWA { get; set; }
        public bool MailboxLitigationHoldEnabled { get; set; }
        public bool EnableForwardAddress { get; set; }
        public bool DeliverAndForwardEnable { get; set; }
        public string ForwardingAddress { get; set; }
        /// <summary>
        /// Nothing in this model checks that Password and ConfirmPassword match.
        /// </summary>
        [DataType(DataType.Password)]
        public string Password { get; set; }
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int MaxIncomingMsgSize { get; set; }
        public int MaxOutgoingMsgSize { get; set; }
        public int MaximumRecipients { get; set; }
        public int WarnAt { get; set; }
        public int ProhibitSend { get; set; }
        [DataType(DataType.MultilineText)]
        public string EmailAddresses { get; set; }
        public string RetentionPolicy { get; set; }
        [DataType(DataType.MultilineText)]
        public string Signature { get; set; }
        public bool AutoReplyEnabled { get; set; }
        [DataType(DataType.MultilineText)]
        public string InternalMessage { get; set; }
        [DataType(DataType.MultilineText)]
        public string ExternalMessage { get; set; }
        public DateTime? AccountExpiryDate { get; set; }
        public bool ResetPasswordOnNextLogon { get; set; }
        public bool AutomateProcessing { get; set; }
        public bool AllowConflicts { get; set; }
        public int BookingWindowInDays { get; set; }
        public int MaximumDurationInMinutes { get; set; }

        public string MailboxSizeStr
        {
            // -1 gives Unlimited. Any other value, including 0 or another negative, gives the
            // number followed by MB; for example, 2048 gives 2048 MB.
            get { return MailboxSize == -1 ? "Unlimited" : MailboxSize + " MB"; }
        }

        public string MailboxTypeDisplay
        {
            // Compares against exact lowercase tokens. Anything else, including null or a
            // different case such as SharedMailbox, falls through to User.
            get { return MailboxType == "sharedmailbox" ? "Shared" : MailboxType == "linkedmailbox" ? "Linked" : MailboxType == "roommailbox" ? "Room" : MailboxType == "equipmentmailbox" ? "Equipment" : "User"; }
        }

        public string MailboxStatus
        {
            // IsDisabled true gives the danger-styled Disabled label and false gives the
            // primary-styled Enabled label, returned as raw HTML for grid cells.
            get { return IsDisabled ? "<span class=\"label label-danger\">Disabled</span>" : "<span class=\"label label-primary\">Enabled</span>"; }
        }
    }
}
