namespace BRARENEX.Web.Models.MailSettings
{
    /// <summary>A backend "EmailTemplate" record: a mail the panel sends on an event, in one language, and whom it goes to.</summary>
    public class EmailTemplateModel
    {
        public int EmailTemplateId { get; set; }
        public int LanguageId { get; set; }
        public string TemplateSystemName { get; set; }
        public string TemplateName { get; set; }
        public string Subject { get; set; }
        public bool SendMailToAllUsers { get; set; }
        public bool SendMailToMe { get; set; }
        public string CCTo { get; set; }
        /// <summary>The users it goes to when not to all users (EmailTemplate/ListUsersForMailSettings).</summary>
        public System.Collections.Generic.List<string> MailToUserIds { get; set; }
    }
}
