/*
 * Holds the settings form of a DNS server role, covering paths for the DNS service, config, chroot
 * and PID files, refresh, expiry, retry and TTL numbers, DNSSEC keys and key lengths, up to four
 * name servers with their live IPs, SPF and Simple DNS access details.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class DnsServerRole
    {
        public int DnsServerRoleId { get; set; }
        public int ServerId { get; set; }
        public bool APICredentialsRequired { get; set; }
        public string ChrootDirectoryPath { get; set; }
        public bool ChrootEnvironment { get; set; }
        public string ConfFilePath { get; set; }
        public string DenialOfExistence { get; set; }
        public bool DnsEnabled { get; set; }
        public string DnsPath { get; set; }
        public string DnsPidFilePath { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new model never has a null record list and records can be
        /// added at once; a caller can still assign null through the setter.
        /// </summary>
        public List<DnsRecord> DnsRecords { get; set; } = new List<DnsRecord>();
        /// <summary>
        /// Options for the server type dropdown; the chosen value is bound back into
        /// SelectedDnsServerType.
        /// </summary>
        public IEnumerable<SelectListItem> DnsServerTypes { get; set; }
        public string DnsServiceFilePath { get; set; }
        public string EmailAddress { get; set; }
        public bool EnableDnsSec { get; set; }
        public bool EnableRfcKeyRollover { get; set; }
        public int ExpireTime { get; set; }
        public bool IsSecondaryOnly { get; set; }
        public string KSKKeyLength { get; set; }
        public string KeySigningKey { get; set; }
        /// <summary>
        /// Name server 1 has only an address and a live IP; servers 2 to 4 each add a server role
        /// id, and 3 and 4 also have their own enabled flags.
        /// </summary>
        public string NameServer1 { get; set; }
        public string NameServer2 { get; set; }
        public string NameServer3 { get; set; }
        public string NameServer4 { get; set; }
        public string Ns1LiveIp { get; set; }
        public string Ns2LiveIp { get; set; }
        public int Ns2ServerRoleId { get; set; }
        public bool Ns3Enabled { get; set; }
        public string Ns3LiveIp { get; set; }
        public int Ns3ServerRoleId { get; set; }
        public bool Ns4Enabled { get; set; }
        public string Ns4LiveIp { get; set; }
        public int Ns4ServerRoleId { get; set; }
        public int NumberOfRetries { get; set; }
        public int RefreshTime { get; set; }
        public bool SecondaryEnabled { get; set; }
        public string SelectedDnsServerType { get; set; }
        public string SimpleDnsExePath { get; set; }
        public string SimpleDnsHTTPUrl { get; set; }
        public string SimpleDnsUserId { get; set; }
        public string SimpleDnsUserPassword { get; set; }
        public bool SpfEnabled { get; set; }
        public string SpfRecord { get; set; }
        public int Ttl { get; set; }
        public string ZSKKeyLength { get; set; }
        public string ZoneSigningKey { get; set; }
    }
}
