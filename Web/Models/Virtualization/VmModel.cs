/*
 * Describes one virtual machine for lists, details and creation forms: identity, owner, host
 * server, size, memory, OS template, admin credentials and network choices. Besides its stored
 * fields it derives display text, an HTML-encoded status badge and a size summary.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmModel : TemplateModel
    {
        public int VirtualMachineId { get; set; }
        public string VmName { get; set; }
        public string DisplayVmName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string ProviderName { get; set; }
        public int ServerId { get; set; }
        public string ServerName { get; set; }
        public string ModifiedServerName { get; set; }
        public string VCenterName { get; set; }
        public bool OnPremises { get; set; }
        public bool IsIaasMachine { get; set; }
        public string VmStatus { get; set; }
        /// <summary>
        /// HTML-encodes the status before wrapping it, so characters such as &lt; in VmStatus show
        /// as text inside the span; a null status gives an empty badge.
        /// </summary>
        public string VmStatusBadge { get { return "<span class=\"badge\">" + System.Web.HttpUtility.HtmlEncode(VmStatus) + "</span>"; } }
        public string Thumbnail { get; set; }
        public int CpuCores { get; set; }
        public int RamSize { get; set; }
        public int HardDriveSize { get; set; }
        public bool IsDynamicMemoryEnabled { get; set; }
        public int MinimumRam { get; set; }
        public int StartUpRam { get; set; }
        public int? CResourceId { get; set; }
        public int OsTemplateId { get; set; }
        public string OsTemplate { get; set; }
        public string OsAdminName { get; set; }
        public string OsAdminPassword { get; set; }
        public string ConfirmPassword { get; set; }
        public string ExternalSwitchId { get; set; }
        public string InternalSwithcId { get; set; }
        public int PrivateVLanId { get; set; }
        public int PublicVLanId { get; set; }
        public bool IsAccessDenied { get; set; }
        /// <summary>
        /// Joins the three sizes, for example CpuCores 2, RamSize 4096 and HardDriveSize 60 give "2
        /// vCPU / 4096 MB / 60 GB".
        /// </summary>
        public string Size { get { return CpuCores + " vCPU / " + RamSize + " MB / " + HardDriveSize + " GB"; } }
        public string DisplayProviders { get { return ProviderName; } }
        /// <summary>
        /// Returns VmStatus unchanged, with no markup or encoding, unlike VmStatusBadge.
        /// </summary>
        public string VmStatusBadgeWithActions { get { return VmStatus; } }
    }
}
