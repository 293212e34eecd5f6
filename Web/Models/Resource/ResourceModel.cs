/*
 * Describes one catalog resource: its identity, its type, role, provider and provisioning settings
 * held as strings, whether it is an add-on or composite, its component list, billing details and
 * optional Office 365 metadata.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.BillingConfig;

namespace BRARENEX.Web.Models.Resource
{
    /// <summary>A resource of the catalog (the backend's "Resource" record).</summary>
    public class ResourceModel
    {
        public int ResourceId { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Read-only alias of DisplayName, as is SellResName below, so both always equal it and
        /// cannot be set on their own.
        /// </summary>
        public string ResName => DisplayName;
        public string SellResName => DisplayName;
        public string ResourceType { get; set; }
        public string ServerRoleTypes { get; set; }
        public string ProviderSelection { get; set; }
        public int DefaultValue { get; set; }
        public string SupportedRoleProviders { get; set; }
        public string ResourceBehaviourType { get; set; }
        public string DependentOn { get; set; }
        public string ProvisioningTypes { get; set; }
        public bool IsAddOn { get; set; }
        public bool IsComposite { get; set; }
        /// <summary>
        /// Null unless assigned, as it has no initializer.
        /// </summary>
        public List<ResourceComponentModel> ResourceComponents { get; set; }
        public ItemBillingModel BillingDetails { get; set; }
        /// <summary>The services of an Office 365 offer taken up as a resource.</summary>
        public Office365.O365ResourceMetadataModel ResourcesMetadata { get; set; }
    }
}
