/*
 * Holds one journal rule of an organization for lists; JournalRuleStatus turns IsEnabled into the
 * plain word Enabled or Disabled, with no markup.
 */
namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeJournalRuleModel
    {
        public int JournalMailboxId { get; set; }
        public int OrganizationId { get; set; }
        public bool IsEnabled { get; set; }
        public string JournalRuleName { get; set; }
        public string JournalingMailbox { get; set; }
        public decimal MailboxSize { get; set; }

        public string JournalRuleStatus
        {
            get { return IsEnabled ? "Enabled" : "Disabled"; }
        }
    }
}
