/*
 * Carries one NAT mapping of a server between the panel's forms and the backend, with a label for
 * its address family.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.NatIpAddress
{
    /// <summary>A NAT mapping of an external address to an internal one on a server (record "Nat").</summary>
    public class NatIpAddressModel : TemplateModel
    {
        public int NatId { get; set; }
        public int ServerId { get; set; }
        public string SeverDisplayName { get; set; }
        public int IsIPv6 { get; set; }
        public string IPv4ExternalIpAddress { get; set; }
        public int? Limit { get; set; }
        public string IPv4InternalIpAddress { get; set; }
        public string IPv6ExternalIpAddress { get; set; }
        public string IPv6InternalIpAddress { get; set; }
        public string ExternalIpAddress { get; set; }
        public string InternalIpAddress { get; set; }

        /// <summary>
        /// Only an IsIPv6 of exactly 1 reads as IPv6; 0 and any other value, such as 2, give IPv4.
        /// </summary>
        public string IpType { get { return IsIPv6 == 1 ? "IPv6" : "IPv4"; } }
    }
}
