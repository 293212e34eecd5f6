/*
 * An OS template for a cloud server, with its server, role, provider, base OS and usage count. It
 * also carries Azure-specific properties and the region choices for the edit form's drop-down. The
 * constructor prepares the Azure properties so views can read them straight away.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CloudVirtualization
{
    /// <summary>An OS template of a cloud server (record "CloudOsTemplate"): an Azure marketplace image or an Amazon image id.</summary>
    public class CloudOsTemplateModel : TemplateModel
    {
        public CloudOsTemplateModel()
        {
            // Created up front so AzureTempProperties is not null after construction; a later
            // assignment can still replace it.
            AzureTempProperties = new AzureTempPropertiesModel();
        }

        public int CloudOsTemplateId { get; set; }
        public string DisplayName { get; set; }
        public int ServerId { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerName { get; set; }
        public string ProviderName { get; set; }
        public int ResourceComponentPropId { get; set; }
        public string BaseOsType { get; set; }
        public int UsageCount { get; set; }
        public string IaasRefId { get; set; }
        public string AdminName { get; set; }
        public AzureTempPropertiesModel AzureTempProperties { get; set; }
        /// <summary>
        /// ASP.NET MVC SelectListItem entries for the region drop-down, which stay null until they
        /// are filled.
        /// </summary>
        public IEnumerable<SelectListItem> AzureRegions { get; set; }
    }
}
