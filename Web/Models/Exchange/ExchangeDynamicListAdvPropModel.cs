/*
 * The settings form of one dynamic list, tied to its organization, server role and composite
 * resource. It holds a message size limit and flags for reports, address list visibility, sender
 * authentication and out-of-office replies. No defaults or checks are applied here.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>The advanced properties of a dynamic distribution list.</summary>
    public class ExchangeDynamicListAdvPropModel : TemplateModel
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int ServerRoleId { get; set; }
        public int CResourceId { get; set; }
        public string DisplayName { get; set; }
        public int InComingMessageSizeLimit { get; set; }
        public bool ReportToManagerEnabled { get; set; }
        public bool ReportToOriginatorEnabled { get; set; }
        public bool HiddenFromAddressListsEnabled { get; set; }
        public bool RequireSenderAuthenticationEnabled { get; set; }
        public bool SendOofMessageToOriginatorEnabled { get; set; }
    }
}
