/*
 * Holds a user's outgoing-mail settings for editing. Its annotations are checked during model
 * validation: FromAddress, FromEmailAddress and ToEmailAddress must look like email addresses, and
 * ConfirmPassword must equal AuthPassword.
 */
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailSettings
{
    /// <summary>A backend "MailDeliverySettings" record, whose key is its UserId: how the panel sends that user's mails.</summary>
    public class MailDeliverySettingsModel : TemplateModel
    {
        public int MailDeliverySettingsId { get; set; }
        public int UserId { get; set; }
        public string MailDeliveryType { get; set; }
        public string DnsServer { get; set; }
        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }
        public bool EnableSsl { get; set; }
        public string DisplayName { get; set; }
        [EmailAddress]
        public string FromAddress { get; set; }
        public bool SmtpAuthentication { get; set; }
        public string AuthUser { get; set; }
        [DataType(DataType.Password)]
        public string AuthPassword { get; set; }
        /// <summary>
        /// Compare makes validation fail whenever this field differs from AuthPassword, so both
        /// values must be posted together.
        /// </summary>
        [DataType(DataType.Password)]
        [Compare("AuthPassword")]
        public string ConfirmPassword { get; set; }
        public bool SendTestEmail { get; set; }
        [EmailAddress]
        public string FromEmailAddress { get; set; }
        [EmailAddress]
        public string ToEmailAddress { get; set; }
    }
}
