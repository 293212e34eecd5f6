using System.Collections.Generic;

namespace BRARENEX.Web.Models.CloudVirtualization
{
    /// <summary>A server with a cloud role (record "CloudServer"): its provider ("Azure", "Amazon") and regions.</summary>
    public class CloudServerModel
    {
        public int CloudServerId { get; set; }
        public string ServerName { get; set; }
        public int ServerRoleId { get; set; }
        public string ProviderName { get; set; }
        public List<string> Regions { get; set; }
    }
}
