/*
 * Carries one migration endpoint, linking a server role and an organization by their ids and
 * names.
 */
namespace BRARENEX.Web.Models.ExchangeHybrid
{
    /// <summary>A migration endpoint between an Exchange server and an Office 365 organization ("HybridEndpoint" record).</summary>
    public class ExchangeEndpointModel
    {
        public int HybridEndpointId { get; set; }

        /// <summary>
        /// EndpointId reads and writes HybridEndpointId, and JsonIgnore keeps JSON output to that
        /// one key.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int EndpointId
        {
            get { return HybridEndpointId; }
            set { HybridEndpointId = value; }
        }

        public string MigrationEndpointName { get; set; }
        public int ExchangeServerRoleId { get; set; }
        public string ExchangeServerName { get; set; }
        public int O365OrganizationId { get; set; }
        public string Office365OrganizationName { get; set; }
        /// <summary>
        /// A flag set by whoever builds the model; nothing here derives it.
        /// </summary>
        public bool IsDeleteButtonVisible { get; set; }
    }
}
