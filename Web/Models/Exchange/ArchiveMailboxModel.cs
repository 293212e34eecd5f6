/*
 * A mailbox's archive with its quotas and disabled flag. Two read-only properties turn the flag
 * into strings for views.
 */
namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A mailbox's archive ("ArchiveMailbox" record).</summary>
    public class ArchiveMailboxModel
    {
        public int ArchiveMailboxId { get; set; }
        public int MailboxId { get; set; }
        public string ArchiveName { get; set; }
        public int ArchiveQuota { get; set; }
        public int ArchiveWarningQuota { get; set; }
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Gives the flag as the text "True" or "False".
        /// </summary>
        public string IsDisabledArchiveMailbox
        {
            get { return IsDisabled ? "True" : "False"; }
        }

        /// <summary>
        /// Returns an image file name, "disabled.png" or "enabled.png", not a status word.
        /// </summary>
        public string Status
        {
            get { return IsDisabled ? "disabled.png" : "enabled.png"; }
        }
    }
}
