using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A mailbox's litigation hold, kept as a "LitigationHold" record keyed by the mailbox.</summary>
    public class ExgMailboxLitigationHoldModel : TemplateModel
    {
        public int LitigationHoldId { get; set; }
        public int MailboxId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string DisplayName { get; set; }
        public bool LitigationHoldEnabled { get; set; }
        public string RetentionComment { get; set; }
        public string RetentionUrl { get; set; }
        public int Duration { get; set; }
    }
}
