namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>A mailbox of a mail domain (kept in the domain's record, MailBoxes).</summary>
    public class MailBoxModel
    {
        public int MailBoxId { get; set; }
        public int MailDomainId { get; set; }
        public string MailDomainName { get; set; }
        public int WebsiteId { get; set; }
        public string MailBoxName { get; set; }
        public string MailBoxDisplayName { get; set; }
        public bool IsAccessDenied { get; set; }
    }
}
