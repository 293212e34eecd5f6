/*
 * Bundles what the mailbox dashboard shows: the mailbox record, looked up by MailboxId, and the
 * user's photo.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeMailboxDashboardModel : TemplateModel
    {
        public int MailboxId { get; set; }
        public ExgMailboxModel MailboxDetails { get; set; }
        public UserPhotoModel PhotoModel { get; set; }
    }
}
