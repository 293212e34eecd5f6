using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class MicrosoftAzureSettings
    {
        public string AzureAdminName { get; set; }
        public string AzureAdminPassword { get; set; }
        public string AzureLocation { get; set; }
        public string AzureNetworkResourceGroup { get; set; }
        public string AzureSubnetName { get; set; }
        public string AzureSubscriptionId { get; set; }
        public string AzureVirtualNetworkName { get; set; }
    }
}
