/*
 * Carries one accepted mail domain of an organization, along with the server role and the mailbox
 * database it belongs to. ExgMailDomainId is the record key, and MailDomainId is a second name for
 * the same value. Status and DomainTypeDisplay are read-only views derived from IsDisabled and
 * MailDomainType.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>An accepted mail domain of an Exchange organization ("ExgMailDomain" record).</summary>
    public class ExchangeMailDomainModel : TemplateModel
    {
        public int ExgMailDomainId { get; set; }

        /// <summary>
        /// JsonIgnore keeps this alias out of serialized output, so JSON carries the id only once,
        /// as ExgMailDomainId. Setting MailDomainId still writes the key.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int MailDomainId
        {
            get { return ExgMailDomainId; }
            set { ExgMailDomainId = value; }
        }

        public int OwnerId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int ServerRoleId { get; set; }
        public string Provider { get; set; }
        public string MailServerType { get; set; }
        public string MailboxDatabase { get; set; }
        public bool IsMaildomainGrid { get; set; }
        public string MailDomain { get; set; }
        public string MailDomainType { get; set; }
        public bool IsDisabled { get; set; }
        public bool IsAccessDenied { get; set; }

        public string DomainTypeDisplay
        {
            get { return MailDomainType; }
        }

        public bool Status
        {
            get { return !IsDisabled; }
        }
    }
}
