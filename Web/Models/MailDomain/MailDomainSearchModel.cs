namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>The mail domain grid's search fields.</summary>
    public class MailDomainSearchModel
    {
        public string MailDomainName { get; set; }
        public string ProviderName { get; set; }
        public string ServerName { get; set; }
        public string OwnerName { get; set; }
        public string WebsiteName { get; set; }
    }
}
