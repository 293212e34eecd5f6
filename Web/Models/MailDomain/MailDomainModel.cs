using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>A mail domain on a mail server (the backend's "MailDomain" record), also the add form's model.</summary>
    public class MailDomainModel : TemplateModel
    {
        public int MailDomainId { get; set; }
        public string MailDomainName { get; set; }
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public bool WebSiteDashBoard { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string UserName { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerName { get; set; }
        public string ProviderName { get; set; }
        public string DisplayProviders { get; set; }
        public bool WebMailAccess { get; set; }
        public bool AddDns { get; set; }
        public string MailServerIp { get; set; }
        public int DnsServerRoleId { get; set; }
        public string DistributionListName { get; set; }
        public string Members { get; set; }
        public List<MailBoxModel> MailBoxes { get; set; }

        public int TotalMailboxes
        {
            get { return MailBoxes == null ? 0 : MailBoxes.Count; }
        }
    }
}
