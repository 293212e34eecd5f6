/*
 * Holds the settings form of a virtualization server role: admin login, VM root, archive and cache
 * paths, network names and DNS servers, bandwidth tracking options, integer thresholds for CPU
 * cores, RAM and hard drive, and version numbers. No field has a validation attribute, so every
 * value may post empty and numbers default to 0.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class VirtualizationServerRole
    {
        public int VirtualizationServerRoleId { get; set; }
        public int ServerId { get; set; }
        public string AdministratorLogin { get; set; }
        public string AdministratorPassword { get; set; }
        public string AlternateDns { get; set; }
        public string ArchiveFolderPath { get; set; }
        public string BandwidthLogFolder { get; set; }
        public bool BandwidthManagement { get; set; }
        public string BandwidthParserPath { get; set; }
        public string BandwidthReportFolder { get; set; }
        /// <summary>
        /// Options for the bandwidth tool dropdown, shown beside the bandwidth folder and parser
        /// path fields.
        /// </summary>
        public IEnumerable<SelectListItem> BandwidthTools { get; set; }
        public string CacheLocation { get; set; }
        public int CpuCoresThreshold { get; set; }
        public string DataStoreName { get; set; }
        public bool EnableBandwidthOnExisting { get; set; }
        public string ExternalNetworkName { get; set; }
        public string FingerPrints { get; set; }
        public int HardDriveThreshold { get; set; }
        /// <summary>
        /// One of three separate integer version fields, with Version and VmWareVersion below, each
        /// 0 unless set.
        /// </summary>
        public int HyperVVersion { get; set; }
        public bool ImageFileDeletion { get; set; }
        public string InternalNetworkName { get; set; }
        public string PreferredDns { get; set; }
        public bool ProviderEnabled { get; set; }
        public int RamThreshold { get; set; }
        public bool RepositoryManagement { get; set; }
        public string SelectedVirtualizationServerType { get; set; }
        public string ServerApiUrl { get; set; }
        public string ServerName { get; set; }
        public bool ThirdPartyBandwidthTool { get; set; }
        public int Version { get; set; }
        public string VirtualMachineRootPath { get; set; }
        /// <summary>
        /// Dropdown options; the chosen value goes into SelectedVirtualizationServerType.
        /// </summary>
        public IEnumerable<SelectListItem> VirtualizationServerTypes { get; set; }
        public int VmWareVersion { get; set; }
        /// <summary>
        /// Starts with a lower-case letter, unlike its siblings; code and views must use this exact
        /// spelling.
        /// </summary>
        public bool internalNetworkEnabled { get; set; }
    }
}
