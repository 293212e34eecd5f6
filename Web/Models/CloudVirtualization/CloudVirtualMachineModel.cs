/*
 * One cloud virtual machine, used as a grid row and as the order form. It covers ownership,
 * subscription and region, provider and role, OS template, size and hardware, and the OS
 * administrator credentials. Several properties only forward or echo other stored values.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CloudVirtualization
{
    /// <summary>A virtual machine on a cloud server (record "CloudVm"), and the form that orders one.</summary>
    public class CloudVirtualMachineModel : TemplateModel
    {
        public int CloudVmId { get; set; }
        /// <summary>
        /// Newtonsoft's JsonIgnore keeps this alias out of JSON, so serialized output carries the
        /// id once, as CloudVmId, and incoming JSON cannot set it under this name.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int VirtualMachineId { get { return CloudVmId; } set { CloudVmId = value; } }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public bool AddForMe { get; set; }
        public int OrganizationId { get; set; }
        public string SubscriptionId { get; set; }
        public string Region { get; set; }
        public IEnumerable<SelectListItem> AzureRegions { get; set; }
        public int ResourceComponentPropId { get; set; }
        public string ProviderId { get; set; }
        public string ProviderName { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerName { get; set; }
        public int OsTemplateId { get; set; }
        public string OsTemplate { get; set; }
        public int CResourceId { get; set; }
        public string Size { get; set; }
        public int CpuCores { get; set; }
        public int RamSize { get; set; }
        public int HardDriveSize { get; set; }
        public string OsAdminName { get; set; }
        public string OsAdminPassword { get; set; }
        public string ConfirmPassword { get; set; }
        public string VmStatus { get; set; }

        /// <summary>
        /// Read-only echoes: DisplayProviders returns ProviderName and
        /// VmStatusBadgeWithActionsAzure returns VmStatus unchanged, so they follow any change to
        /// their source.
        /// </summary>
        public string DisplayProviders { get { return ProviderName; } }
        public string VmStatusBadgeWithActionsAzure { get { return VmStatus; } }
    }
}
