/*
 * Describes one OS template a virtual machine can be built from: its host server and role,
 * provider, base OS and generation, disk path, admin credentials, memory defaults and public and
 * private VLAN settings, plus how often it has been used.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmOsTemplateModel : TemplateModel
    {
        public int OsTemplateId { get; set; }
        public string DisplayName { get; set; }
        public int ServerId { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerDisplayName { get; set; }
        /// <summary>
        /// Read-only alias that returns ServerDisplayName, so views asking for ServerName get the
        /// display name.
        /// </summary>
        public string ServerName { get { return ServerDisplayName; } }
        public int RepositoryId { get; set; }
        public int ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string BaseOsType { get; set; }
        public int GenerationType { get; set; }
        public string TemplateSize { get; set; }
        public string IaasRefId { get; set; }
        /// <summary>
        /// Nested settings object that is not created here, so it stays null until assigned.
        /// </summary>
        public IaasOsTempConfigModel IaasOSTempConfig { get; set; }
        public int ResourceComponentPropId { get; set; }
        public string VhdPath { get; set; }
        public string AdminName { get; set; }
        public string OsAdminPassword { get; set; }
        public string ConfirmPassword { get; set; }
        public bool IsDynamicMemoryEnabled { get; set; }
        public int StartUpRam { get; set; }
        public int MinimumRam { get; set; }
        public bool PublicVlanEnabled { get; set; }
        public int PublicVlanId { get; set; }
        public string PublicNetworkName { get; set; }
        public bool PrivateVlanEnabled { get; set; }
        public int PrivateVlanId { get; set; }
        public string PrivateNetworkName { get; set; }
        public int UsageCount { get; set; }
        public bool Cache { get; set; }
    }
}
