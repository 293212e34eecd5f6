/*
 * Holds a page of email templates for the language given by LanguageId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailSettings
{
    public class EmailTemplatesModel : PaginationModel
    {
        public int LanguageId { get; set; }
        public List<EmailTemplateModel> EmailTemplates { get; set; }
    }
}
