namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>What the mail domain list is searched by.</summary>
    public class MailDomainSearchModel
    {
        public string MailDomainName { get; set; }
        public string OwnerName { get; set; }
        public string ProviderName { get; set; }
        public string ServerName { get; set; }
        public string WebsiteName { get; set; }
    }
}
