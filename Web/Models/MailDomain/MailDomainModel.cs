/*
 * Carries one mail domain to the views: its server, owner, website, DNS role, mailbox count and
 * distribution list, plus two icon file names. DisplayProviders and WebMailAccess have no setters,
 * so model binding never fills them.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    /// <summary>A mail domain on a mail server ("MailDomain" record), with its default distribution list.</summary>
    public class MailDomainModel : TemplateModel
    {
        public int MailDomainId { get; set; }
        public string MailDomainName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string UserName { get; set; }
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public bool WebSiteDashBoard { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerName { get; set; }
        public string ProviderName { get; set; }
        public string MailServerIp { get; set; }
        public int DnsServerRoleId { get; set; }
        public string DnsProviderName { get; set; }
        public bool IsAccessDenied { get; set; }
        public int TotalMailboxes { get; set; }
        public string DistributionListName { get; set; }
        public string Members { get; set; }

        /// <summary>
        /// Builds the provider icon name from ProviderName, lowercased with the invariant culture
        /// so the server locale never changes it: "Abc" gives "abc.png", and a null ProviderName
        /// gives ".png".
        /// </summary>
        public string DisplayProviders
        {
            get { return (ProviderName ?? "").ToLowerInvariant() + ".png"; }
        }

        /// <summary>
        /// Always the same fixed icon name, whatever the record holds.
        /// </summary>
        public string WebMailAccess
        {
            get { return "webmail.png"; }
        }
    }
}
