/*
 * Holds the settings form of an Office 365 server role. The application id, application secret and
 * CSP tenant id are marked RequiredIf against SelectedOffice365ServerType with the value
 * "office365"; the tenant, user, token and endpoint fields carry no validation attribute.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class Office365ServerRole
    {
        public int Office365ServerRoleId { get; set; }
        public int ServerId { get; set; }
        public string ApplicationDomain { get; set; }
        [RequiredIf("SelectedOffice365ServerType", "office365")]
        public string ApplicationId { get; set; }
        [RequiredIf("SelectedOffice365ServerType", "office365")]
        public string ApplicationSecret { get; set; }
        public string Authority { get; set; }
        public string AzureSubscriptionId { get; set; }
        public string AzureTenantId { get; set; }
        [RequiredIf("SelectedOffice365ServerType", "office365")]
        public string CSPTenantId { get; set; }
        public string CSPUserName { get; set; }
        public string CSPUserPassword { get; set; }
        public string ConsentLastUpdatedString { get; set; }
        public string DomainSuffix { get; set; }
        /// <summary>
        /// Initialized here, so a new Office365ServerRole never starts with null Azure settings.
        /// </summary>
        public MicrosoftAzureSettings MicrosoftAzureSettings { get; set; } = new MicrosoftAzureSettings();
        /// <summary>
        /// Dropdown options; the chosen value goes to SelectedOffice365ServerType, which the
        /// RequiredIf rules above read.
        /// </summary>
        public IEnumerable<SelectListItem> Office365ServerTypes { get; set; }
        public string PartnerServiceApiRoot { get; set; }
        public string SelectedOffice365ServerType { get; set; }
        public string UserApplicationId { get; set; }
        public string Region { get; set; }
        public string RefreshToken { get; set; }
    }
}
