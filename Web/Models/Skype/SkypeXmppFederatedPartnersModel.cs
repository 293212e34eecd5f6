/*
 * Carries one XMPP federated partner of a server role: its domain, extra domains, description,
 * partner type, and TLS, SASL and dialback negotiation settings as strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>An XMPP federated partner of a Skype server (the backend's "SkypeXmppFederatedPartner" record).</summary>
    public class SkypeXmppFederatedPartnersModel : TemplateModel
    {
        public int SkypeXmppFederatedPartnerId { get; set; }
        public int SkypeServerRoleId { get; set; }
        /// <summary>
        /// Required rejects a null, empty or whitespace-only DomainName during validation.
        /// </summary>
        [Required]
        public string DomainName { get; set; }
        public string Description { get; set; }
        public List<string> AdditionalDomains { get; set; }
        public string PartnerType { get; set; }
        public string TlsNegotiation { get; set; }
        public string SaslNegotiation { get; set; }
        public string SupportDialbackNegotiation { get; set; }
    }
}
