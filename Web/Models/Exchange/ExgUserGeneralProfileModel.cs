/*
 * Carries a mailbox user's contact, address and organization details for the general profile
 * editor, along with the user's manager and the profile defaults list. State has two companions,
 * ExistingState and NewState, and IsExisting is held as a string rather than a bool. No lists are
 * created here, so UserManager and the defaults list stay null until assigned.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>The general profile of a mailbox user (GeneralProfile editor template); the profile defaults tell each field's default, visibility and lock.</summary>
    public class ExgUserGeneralProfileModel
    {
        public int OrganizationId { get; set; }
        public string FirstName { get; set; }
        public string Initials { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        /// <summary>
        /// CountryId starts as an empty string rather than null, so code that reads it before
        /// binding sees empty text.
        /// </summary>
        public string CountryId { get; set; } = "";
        public string State { get; set; }
        public string ExistingState { get; set; }
        public string NewState { get; set; }
        public string IsExisting { get; set; }
        public string ZipCode { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string JobTitle { get; set; }
        public string OfficeLocation { get; set; }
        public string BusinessPhone { get; set; }
        public string HomePhone { get; set; }
        public string MobilePhone { get; set; }
        public string Fax { get; set; }
        public string Pager { get; set; }
        public string WebPage { get; set; }
        public string Notes { get; set; }
        public bool ReplaceByDefault { get; set; }
        public ProfileManagerModel UserManager { get; set; }
        public List<BRARENEX.Web.Models.Shared.UserProfileDefaultsModel> ProfileDefaultsPropertiesList { get; set; }
    }
}
