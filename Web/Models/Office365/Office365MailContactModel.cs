/*
 * Carries one mail contact of an Office 365 organization: its external and internal addresses, its
 * OrganizationMSOLId, its names and a disabled flag.
 */
namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An Office 365 mail contact (record "O365MailContact").</summary>
    public class Office365MailContactModel
    {
        public int O365MailContactId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string DisplayName { get; set; }
        public string ContactName { get; set; }
        public string ExternalEmailAddress { get; set; }
        public string InternalEmailAddress { get; set; }
        public bool IsDisabled { get; set; }
    }
}
