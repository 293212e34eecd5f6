/*
 * Carries a user's general profile: name, company, contact and address fields, the identity
 * numbers SocialSecurityNo, MicrosoftId and MpnId, an Hflag flag and custom fields. Read-only
 * names are built from these.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.CustomField;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    /// <summary>A user's general profile (the backend's "UserProfile" record of UserId).</summary>
    public class UserProfileModel : TemplateModel
    {
        public int UserProfileId { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string RoleName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNo { get; set; }
        public string FaxNo { get; set; }
        public string StreetAddress { get; set; }
        public string StreetAddress2 { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        /// <summary>A state typed in where the country's list has none.</summary>
        public string NewState { get; set; }
        public string SocialSecurityNo { get; set; }
        public string MicrosoftId { get; set; }
        public string MpnId { get; set; }
        public bool Hflag { get; set; }
        public List<CustomFieldModel> CustomFields { get; set; }

        /// <summary>
        /// Joins the two names with one space, then trims, so "Ann" with null gives "Ann" and two
        /// nulls give an empty string, never null.
        /// </summary>
        public string FullName { get { return (FirstName + " " + LastName).Trim(); } }

        /// <summary>
        /// Returns Country as stored; no lookup turns it into another form.
        /// </summary>
        public string CountryName { get { return Country; } }

        /// <summary>
        /// A non-empty NewState takes precedence. State "TX" with NewState "" gives "TX", while
        /// NewState "Bavaria" gives "Bavaria".
        /// </summary>
        public string StateName { get { return string.IsNullOrEmpty(NewState) ? State : NewState; } }
    }
}
