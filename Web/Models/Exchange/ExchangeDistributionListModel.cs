/*
 * One distribution list with its organization, given by id, name and OrganizationMSOLId. It also
 * holds the list's display name, address, sub OU and type, plus access and address list visibility
 * flags. There is no logic.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A distribution list of an Exchange organization ("ExchangeDistributionList" record).</summary>
    public class ExchangeDistributionListModel : TemplateModel
    {
        public int ExchangeDistributionListId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string SubOU { get; set; }
        public string Type { get; set; }
        public bool IsAccessDenied { get; set; }
        public bool HiddenFromAddressListsEnabled { get; set; }
    }
}
