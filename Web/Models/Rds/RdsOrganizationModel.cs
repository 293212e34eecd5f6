/*
 * Carries an Rds organization row whose key is stored once but can be read under two names.
 * SystemName and DisplayProviders are read-only aliases of other fields.
 */
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json;

namespace BRARENEX.Web.Models.Rds
{
    public class RdsOrganizationModel : TemplateModel
    {
        /// <summary>The record's key; the views name it OrganizationId.</summary>
        public int RdsOrganizationId { get; set; }
        /// <summary>
        /// Aliases RdsOrganizationId, so reading or writing either name uses the same value.
        /// JsonIgnore stops Newtonsoft.Json from writing the id twice.
        /// </summary>
        [JsonIgnore]
        public int OrganizationId { get { return RdsOrganizationId; } set { RdsOrganizationId = value; } }
        public string OrganizationName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string DefaultDomain { get; set; }
        public string ExistingDomain { get; set; }
        public string MailServerType { get; set; }
        public int ServerRoleId { get; set; }
        public bool IsRdsOrgGrid { get; set; }
        public string ServerName { get; set; }
        /// <summary>
        /// These getter-only aliases return OrganizationName and MailServerType and cannot be set
        /// directly.
        /// </summary>
        public string SystemName { get { return OrganizationName; } }
        public string DisplayProviders { get { return MailServerType; } }
    }
}
