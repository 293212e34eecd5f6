namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A filter row of the bulk mailbox edit: a mailbox field (MbxMail, MbxSize, Status...), an operator (equalto, contains, is...) and a value.</summary>
    public class ExchangeRecipientsFilterModel
    {
        public string Field { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }
    }
}
