/*
 * Carries one domain contact: handle, names, organization, several address and state fields, the
 * country and its abbreviation, and phone, fax and email. Given and FullName are computed from
 * FName and LName on each read and cannot be set.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.RegisteredDomains
{
    public class DomainContactModel : TemplateModel
    {
        public int ContactId { get; set; }
        public int RegistrationId { get; set; }
        public string DomainName { get; set; }
        public int TldId { get; set; }
        public string RegistrantName { get; set; }
        public string Handle { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string Organization { get; set; }
        public string Address { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string StateProvince { get; set; }
        public string NewState { get; set; }
        public string ExistingState { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string CountryAbbrevation { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Returns the same value as FName.
        /// </summary>
        public string Given { get { return FName; } }
        /// <summary>
        /// Joins the two names with one space, so FName "X" and LName "Y" give "X Y". A null LName
        /// leaves a trailing space, giving "X ".
        /// </summary>
        public string FullName { get { return FName + " " + LName; } }
    }
}
