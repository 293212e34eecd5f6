/*
 * One DNS zone, used by its add and edit forms and as a grid row. It covers ownership, a linked
 * website, the server role and type, web and mail server addresses, DNSSEC and access flags, SOA
 * values, up to four name servers and the records. Two read-only properties shape what the grid
 * shows.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Dns
{
    /// <summary>A DNS zone (backend record "DnsZone"): its add/edit forms and its grid row.</summary>
    public class DnsZoneModel : TemplateModel
    {
        public int DnsZoneId { get; set; }
        public string DnsZoneName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string UserName { get; set; }
        public int WebsiteId { get; set; }
        public bool WebSiteDashBoard { get; set; }
        public bool SubdmainDnsRecExists { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerName { get; set; }
        public string ProviderName { get; set; }
        public string DnsServerType { get; set; }
        public string WebServerIp { get; set; }
        public int WebsiteType { get; set; }
        public string MailServerIp { get; set; }
        public int TimeDifference { get; set; }
        public bool IsDNSDSKey { get; set; }
        public string ZoneSettings { get; set; }
        public bool SaveReload { get; set; }
        public bool IsAccessDenied { get; set; }
        public bool IsDNSSECInstalled { get; set; }
        public bool IsServerDNSSECAllowed { get; set; }
        public string DsKey { get; set; }
        public string SoaAdminEmail { get; set; }
        public int SoaSerial { get; set; }
        public int SoaRefresh { get; set; }
        public int SoaRetry { get; set; }
        public int SoaExpire { get; set; }
        public int SoaTtl { get; set; }
        public string NameServer1 { get; set; }
        public string NameServer2 { get; set; }
        public string NameServer3 { get; set; }
        public string NameServer4 { get; set; }
        public List<DnsRecordModel> Records { get; set; }

        /// <summary>
        /// Returns DnsZoneName unchanged.
        /// </summary>
        public string DisplayDnsZoneName { get { return DnsZoneName; } }
        /// <summary>
        /// Falls back to ProviderName when DnsServerType is null or empty, and otherwise shows
        /// DnsServerType as it is. If both are empty, the result is whatever ProviderName holds,
        /// which may be null.
        /// </summary>
        public string DisplayDnsType { get { return string.IsNullOrEmpty(DnsServerType) ? ProviderName : DnsServerType; } }
    }
}
