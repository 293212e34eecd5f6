/*
 * The configured operations for one control server and provisioning server pair, not paged.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.ControlServer
{
    public class ControlServersConfiguredOperationsModel
    {
        public int ControlServerId { get; set; }
        public int ProvisioningServerId { get; set; }
        public List<ControlServersConfiguredOperationModel> ControlServersConfiguredOperation { get; set; }
    }
}
