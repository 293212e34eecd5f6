/*
 * Holds Azure settings nested in the Office 365 role form: model validation requires the admin
 * name and password, while the subscription, location, resource group, network and subnet fields
 * are optional.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class MicrosoftAzureSettings
    {
        [Required]
        public string AzureAdminName { get; set; }
        [Required]
        public string AzureAdminPassword { get; set; }
        public string AzureLocation { get; set; }
        public string AzureNetworkResourceGroup { get; set; }
        public string AzureSubnetName { get; set; }
        public string AzureSubscriptionId { get; set; }
        public string AzureVirtualNetworkName { get; set; }
    }
}
