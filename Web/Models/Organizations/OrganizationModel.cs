/*
 * Carries one organization row: owner, system and organization names, mail server type and server,
 * mailbox and domain counts, and flags for Office 365, OWA access and the list-object button.
 * DisplayProviders here is a stored string that can be set, unlike the computed icon name in
 * MailDomainModel.
 */
namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>An organization record ("Organization").</summary>
    public class OrganizationModel
    {
        public int OrganizationId { get; set; }
        public int OwnerId { get; set; }
        public string SystemName { get; set; }
        public string OrganizationName { get; set; }
        public bool IsOffice365 { get; set; }
        public string OwnerName { get; set; }
        public string MailServerType { get; set; }
        public string DisplayProviders { get; set; }
        public string ServerName { get; set; }
        public int TotalMailboxes { get; set; }
        public int TotalMailDomains { get; set; }
        public bool OWAAccess { get; set; }
        public bool ShowListObjectButton { get; set; }
    }
}
