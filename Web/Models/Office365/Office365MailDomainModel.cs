namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A mail domain of an Office 365 organization (an "ExgMailDomain" record, as the user form's domain list reads them).</summary>
    public class Office365MailDomainModel
    {
        public int ExgMailDomainId { get; set; }
        public int OrganizationId { get; set; }
        public string MailDomain { get; set; }
        public bool IsVerified { get; set; }
        public bool IsDefault { get; set; }
        public bool IsDisabled { get; set; }
    }
}
