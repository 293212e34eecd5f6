using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A dynamic distribution list: an "ExchangeDistributionList" record of type "dynamicdistribution" with its rules and advanced properties.</summary>
    public class ExchangeDynamicListModel : TemplateModel
    {
        public int ExchangeDistributionListId { get; set; }

        /// <summary>The key under the name the forms use; not stored, so that it can't stand over the key.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Id
        {
            get { return ExchangeDistributionListId; }
            set { ExchangeDistributionListId = value; }
        }

        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int ServerRoleId { get; set; }
        public int CResourceId { get; set; }
        public string Type { get; set; }
        public string SubOU { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string MailDomainName { get; set; }
        public string RecipientName { get; set; }
        public ExchangeDynamicListRulesModel Rules { get; set; }
        public ExchangeDynamicListAdvPropModel AdvProp { get; set; }
    }
}
