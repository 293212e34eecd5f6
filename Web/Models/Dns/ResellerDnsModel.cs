/*
 * A reseller's name server settings: up to four servers, a contact mail address and an enable
 * flag, plus the owner's id. Nothing here checks which name servers are filled.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Dns
{
    /// <summary>A reseller's own name servers (backend record "ResellerDns").</summary>
    public class ResellerDnsModel : TemplateModel
    {
        public int ResellerDnsId { get; set; }
        public int OwnerId { get; set; }
        public bool IsResellerEnable { get; set; }
        public string PNameServer { get; set; }
        public string SNameServer { get; set; }
        public string NameServer3 { get; set; }
        public string NameServer4 { get; set; }
        public string EmailAddress { get; set; }
    }
}
