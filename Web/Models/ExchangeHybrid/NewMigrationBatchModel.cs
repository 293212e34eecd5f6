using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ExchangeHybrid
{
    /// <summary>The add-batch form: the endpoint, the batch type, the organization and the users to move.</summary>
    public class NewMigrationBatchModel : TemplateModel
    {
        public int EndpointId { get; set; }
        public string EndpointName { get; set; }
        public int O365OrganizationId { get; set; }
        public int ExchangeServerRoleId { get; set; }
        public string BatchName { get; set; }
        public string BatchType { get; set; }
        public int OrganizationId { get; set; }
        public string TargetDeliveryDomain { get; set; }
        public string[] RecipientsAddresses { get; set; }
    }
}
