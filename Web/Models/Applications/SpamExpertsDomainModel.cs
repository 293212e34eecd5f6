namespace BRARENEX.Web.Models.Applications
{
    /// <summary>A mail domain filtered by the spam filter service (the backend's "SpamExpertsDomain" record).</summary>
    public class SpamExpertsDomainModel
    {
        public int SpamExpertsDomainId { get; set; }
        public int OwnerId { get; set; }
        public string MailDomainName { get; set; }
        public string ProviderName { get; set; }
        public string WebMailAccess { get; set; }
        public bool IsDisabled { get; set; }
        public string DisplayProviders => ProviderName;
    }
}
