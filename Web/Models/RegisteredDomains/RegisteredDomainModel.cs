/*
 * Carries a registered domain: the split and full domain names, password fields, registrant
 * details, name servers, privacy and duration, contact handles, and the four contacts by role.
 * SecondLevelDomain, TopLevelDomain and DomainName are separate stored strings and none is
 * computed from the others, so whatever fills the model must keep them consistent. Dates stay as
 * preformatted strings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class RegisteredDomainModel : TemplateModel
    {
        public int RegistrationId { get; set; }
        public int OwnerId { get; set; }
        public int RegistrantId { get; set; }
        public string RegistrantName { get; set; }
        public int TldId { get; set; }
        public string SecondLevelDomain { get; set; }
        public string TopLevelDomain { get; set; }
        public string DomainName { get; set; }
        /// <summary>
        /// DataType.Password only affects how the fields render. No Compare attribute ties
        /// ConfirmPassword to Password, so this model's annotations do not check that they match.
        /// </summary>
        [DataType(DataType.Password)]
        public string Password { get; set; }
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }
        public string Organization { get; set; }
        public string PNameServer { get; set; }
        public string SNameServer { get; set; }
        public bool PrivacyAdded { get; set; }
        public int RegisterDuration { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string NewState { get; set; }
        public string ExistingState { get; set; }
        public string ZIPCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// The handles hold each contact as an id string, while the nested contact models below
        /// hold full details. The two are filled separately.
        /// </summary>
        public string OwnerHandle { get; set; }
        public string AdminHandle { get; set; }
        public string TechHandle { get; set; }
        public string BillHandle { get; set; }
        public string AuthInfo { get; set; }
        public string RegistrationDate { get; set; }
        public string ExpirationDate { get; set; }
        /// <summary>
        /// Each nested contact is null until something assigns it.
        /// </summary>
        public DomainContactModel RegistrantContact { get; set; }
        public DomainContactModel AdministrativeContact { get; set; }
        public DomainContactModel TechnicalContact { get; set; }
        public DomainContactModel BillContact { get; set; }
    }
}
