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
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }

        public string MailboxSizeStr
        {
            get { return MailboxSize == -1 ? "Unlimited" : MailboxSize + " MB"; }
        }

        public string MailboxTypeDisplay
        {
            get { return MailboxType == "sharedmailbox" ? "Shared" : MailboxType == "linkedmailbox" ? "Linked" : "User"; }
        }

        public string MailboxStatus
        {
            get { return IsDisabled ? "<span class=\"label label-danger\">Disabled</span>" : "<span class=\"label label-primary\">Enabled</span>"; }
        }
    }
}
