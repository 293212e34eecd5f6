/*
 * A paged list of links between control servers and provisioning servers, scoped by
 * ControlServerId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ControlServer
{
    public class ControlServers2ProvisioningServersModel : PaginationModel
    {
        public int ControlServerId { get; set; }
        public List<ControlServers2ProvisioningServerModel> ControlServers2ProvisioningServers { get; set; }
    }
}
