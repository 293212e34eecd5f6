/*
 * Carries one website through lists, dashboards and creation forms: owner, host server and role,
 * IP mode, state, sub-domain parts, options to create DNS and mail domains on chosen roles, FTP
 * credentials, script engine switches and usage figures. Its computed properties turn these into
 * display text.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    /// <summary>A website (the backend's "Website" record).</summary>
    public class WebsiteModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string DateAdded { get; set; }
        public string ServerName { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerType { get; set; }
        public string ProviderName { get; set; }
        public string IpAddress { get; set; }
        public bool IsNameBased { get; set; }
        public bool IsAccessDenied { get; set; }
        public bool IsDedicated { get; set; }
        public bool IsDedicatedIpEnabled { get; set; }
        public bool IsDedicatedSslEnabled { get; set; }
        public bool IsAutomatedSslInstalled { get; set; }
        public string WebsiteState { get; set; }
        public bool SubDomain { get; set; }
        public string SubDomainName { get; set; }
        public int CResourceId { get; set; }
        public bool CreateDns { get; set; }
        public int DnsServerRoleId { get; set; }
        public bool CreateMailDomain { get; set; }
        public int MailServerRoleId { get; set; }
        public string FtpUserName { get; set; }
        public string FtpUserPassword { get; set; }
        public string ConfirmFtpPassword { get; set; }
        public bool AllowAnonymous { get; set; }
        public bool HandlerReadPermission { get; set; }
        public bool ScriptPermission { get; set; }
        public bool DefaultDocUpdate { get; set; }
        public string DefaultDocuments { get; set; }
        public bool PhpEnabled { get; set; }
        public bool PerlEnabled { get; set; }
        public bool DotNetEnabled { get; set; }
        public bool ColdFusionEnabled { get; set; }
        public bool StatsEnabled { get; set; }
        public double DiskUsage { get; set; }
        public double BandwidthUsage { get; set; }
        public string SoftaculousPath { get; set; }
        /// <summary>
        /// Prefixes the sub-domain only when SubDomain is set: "blog" with WebsiteName "site.test"
        /// gives "blog.site.test"; a null SubDomainName leaves a leading dot.
        /// </summary>
        public string DisplayWebsiteName => SubDomain ? SubDomainName + "." + WebsiteName : WebsiteName;
        /// <summary>
        /// Passes ProviderName through unchanged, as DisplayWebsiteStatus does with WebsiteState.
        /// </summary>
        public string DisplayProviders => ProviderName;
        public string DisplayWebsiteStatus => WebsiteState;
        /// <summary>
        /// Name-based sites show "Shared" and all others "Dedicated"; IsDedicated plays no part
        /// here.
        /// </summary>
        public string DisplayIPStatus => IsNameBased ? "Shared" : "Dedicated";
    }
}
