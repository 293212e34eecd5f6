/*
 * Bundles what a resource mailbox dashboard shows: the mailbox record and its statistics, keyed by
 * MailboxId.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeResourceMailboxDashboardModel : TemplateModel
    {
        public int MailboxId { get; set; }
        public ExgMailboxModel MailboxDetails { get; set; }
        public ExchangeMailboxStatsModel MailboxStats { get; set; }
    }
}
