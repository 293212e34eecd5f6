using System.Collections.Generic;

namespace BRARENEX.Web.Models.ControlServer
{
    /// <summary>A provisioning server managed by a control server, with the operations configured for it.</summary>
    public class ControlServers2ProvisioningServerModel
    {
        public int ControlServerId { get; set; }
        public int ServerId { get; set; }
        public int ProvisioningServerId { get; set; }
        public string ProvisioningServerDisplayName { get; set; }
        public string ProvisioningServerIP { get; set; }
        public List<string> TaskNameString { get; set; }
    }
}
