/*
 * Holds an Office 365 organization record together with what its add form posts: the owner, the
 * server it is created on, the company's address and contact person, the domain prefix and an
 * account name and password.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An Office 365 organization (an "Organization" record with IsOffice365) and the add form of one.</summary>
    public class Office365OrganizationModel : TemplateModel
    {
        /// <summary>
        /// An int, so an add form that posts no id binds it as 0.
        /// </summary>
        public int OrganizationId { get; set; }
        public bool IsOffice365 { get; set; }
        public string OrganizationMSOLId { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public bool AddForMe { get; set; }
        public string MailServerType { get; set; }
        public int ServerRoleId { get; set; }
        public string ServerName { get; set; }
        public string SystemName { get; set; }
        /// <summary>The name the other screens (directory, Exchange) read; the company name, or the domain prefix without CSP.</summary>
        public string OrganizationName { get; set; }
        public string DefaultDomain { get; set; }
        public string Country { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string NewState { get; set; }
        public string ExistingState { get; set; }
        public string ZipCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// A plain bool with no validation attribute, so an unticked box binds as false instead of
        /// failing model validation.
        /// </summary>
        public bool AgreementAccepted { get; set; }
        public string PrimaryDomainPrefix { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
