/*
 * A control server and its form: the underlying server, its names, address and URL, and its owning
 * user. It also holds whether it serves every provisioning server, optional directory group login
 * with its own account, and a selected provisioning server.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ControlServer
{
    public class ControlServerModel : TemplateModel
    {
        public int ControlServerId { get; set; }
        public int ServerId { get; set; }
        public string FriendlyName { get; set; }
        public string SystemName { get; set; }
        public string ControlServerIP { get; set; }
        public string Url { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public bool ForAllProvisioningServers { get; set; }
        public bool IsAdGroupAuthEnabled { get; set; }
        public string AdUserName { get; set; }
        public string AdUserPassword { get; set; }
        public int ProvisioningServerId { get; set; }
        /// <summary>
        /// A plain flag set by whoever fills the model; nothing here derives it.
        /// </summary>
        public bool IsAnyServerConfigured { get; set; }
    }
}
