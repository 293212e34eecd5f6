/*
 * Holds the statistics of one mailbox. Only the item counts are numbers, held as long. Sizes,
 * logon and logoff times and storage status stay strings, shown as given and never parsed.
 */
namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A mailbox's statistics, read from its "Mailbox" record.</summary>
    public class ExchangeMailboxStatsModel
    {
        public int MailboxId { get; set; }
        public long ItemCount { get; set; }
        public string TotalItemSize { get; set; }
        public long DeletedItemCount { get; set; }
        public string TotalDeletedItemSize { get; set; }
        public string LastLogonTime { get; set; }
        public string LastLogoffTime { get; set; }
        public string StorageLimitStatus { get; set; }
        public string LastLoggedOnUserAccount { get; set; }
    }
}
