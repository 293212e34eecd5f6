/*
 * Groups a registered domain's registrant name, its dates kept as strings, PNameServer and
 * SNameServer, and its four contacts by role: registrant, administrative, technical and billing.
 * Each contact is a separate DomainContactModel and is null until something assigns it.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class DomainContactsModel : TemplateModel
    {
        public string RegistrantName { get; set; }
        public string RegistrationDate { get; set; }
        public string ExpirationDate { get; set; }
        public string PNameServer { get; set; }
        public string SNameServer { get; set; }
        public DomainContactModel RegistrantContact { get; set; }
        public DomainContactModel AdministrativeContact { get; set; }
        public DomainContactModel TechnicalContact { get; set; }
        public DomainContactModel BillContact { get; set; }
    }
}
