/*
 * Holds the send options for one mail template, keyed by TemplateId; validation checks that CCTo
 * has an email address format.
 */
using System.ComponentModel.DataAnnotations;

namespace BRARENEX.Web.Models.MailSettings
{
    public class MailSettingModel
    {
        public int TemplateId { get; set; }
        public string TemplateSystemName { get; set; }
        public string TemplateName { get; set; }
        public bool SendMailToAllUsers { get; set; }
        public bool SendMailToMe { get; set; }
        [EmailAddress]
        public string CCTo { get; set; }
    }
}
