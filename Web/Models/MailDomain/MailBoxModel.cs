/*
 * Carries one mailbox of a mail domain, with the domain's id and name and a website id.
 */
namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>A mailbox of a mail domain ("DomainMailBox" record).</summary>
    public class MailBoxModel
    {
        public int DomainMailBoxId { get; set; }

        /// <summary>
        /// MailBoxId reads and writes DomainMailBoxId, so both names reach the same key. Unlike the
        /// other id aliases in these models, it is not hidden from JSON.
        /// </summary>
        public int MailBoxId
        {
            get { return DomainMailBoxId; }
            set { DomainMailBoxId = value; }
        }

        public int MailDomainId { get; set; }
        public string MailDomainName { get; set; }
        public string MailBoxName { get; set; }
        public string MailBoxDisplayName { get; set; }
        public string EmailAddresses { get; set; }
        public int WebsiteId { get; set; }
        public bool IsAccessDenied { get; set; }
    }
}
