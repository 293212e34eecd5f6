/*
 * Carries one mail contact together with the name and MSOL id of its organization, for lists and
 * forms built on TemplateModel.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A mail contact of an Exchange organization ("ExchangeMailContact" record).</summary>
    public class ExchangeMailContactModel : TemplateModel
    {
        public int ExchangeMailContactId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string ContactName { get; set; }
        public string DisplayName { get; set; }
        public string ExternalEmailAddress { get; set; }
        public string InternalEmailAddress { get; set; }
        public string SubOU { get; set; }
        /// <summary>
        /// IsDisabled and HiddenFromAddressListsEnabled are separate flags, so a contact can be
        /// enabled and still be hidden from address lists.
        /// </summary>
        public bool IsDisabled { get; set; }
        public bool HiddenFromAddressListsEnabled { get; set; }
    }
}
