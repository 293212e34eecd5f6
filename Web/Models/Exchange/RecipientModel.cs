namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A recipient in one list of a mailbox or group ("ExchangeRecipient" record): ListName names the list, ParentId its owner.</summary>
    public class RecipientModel
    {
        public int ExchangeRecipientId { get; set; }
        public int ParentId { get; set; }
        public string ListName { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string UserEmailAddress { get; set; }
    }
}
