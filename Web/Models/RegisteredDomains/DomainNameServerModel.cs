/*
 * Carries a registered domain's id and name together with its PNameServer and SNameServer values.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class DomainNameServerModel : TemplateModel
    {
        public int RegistrationId { get; set; }
        public string DomainName { get; set; }
        public string PNameServer { get; set; }
        public string SNameServer { get; set; }
    }
}
