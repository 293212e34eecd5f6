/*
 * Checks the e-mail template screens by posting their forms and reading back the pages that list
 * what was saved. Mail settings are posted as an indexed collection, MailSettings[0].Field, the
 * shape a list of rows binds from, while delivery settings are a flat form. The refusal test
 * expects the validation key in the answer rather than a saved message.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class EmailTemplateTests : PanelTest
    {
        public EmailTemplateTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void IndexListsTheLanguagesTemplates()
        {
            var page = Get("EmailTemplate/Index");
            Assert.Contains("English", page);
            Assert.Contains("New user welcome", page);
        }

        [Fact]
        public void SavedMailSettingsShowOnTheScreen()
        {
            var saved = Post("EmailTemplate/SaveMailSettings", new Dictionary<string, string> { { "MailSettings[0].TemplateId", "2" }, { "MailSettings[0].TemplateSystemName", "InvoiceGenerated" }, { "MailSettings[0].TemplateName", "Invoice generated" }, { "MailSettings[0].SendMailToAllUsers", "true" }, { "MailSettings[0].SendMailToMe", "true" }, { "MailSettings[0].CCTo", "billing@example.com" } });
            Assert.Contains("Mail settings saved", saved);
            Assert.Contains("billing@example.com", Get("EmailTemplate/ListTemplateForMailSettings"));
        }

        [Fact]
        public void SavedDeliverySettingsShowOnTheScreen()
        {
            var saved = Post("EmailTemplate/SaveMailDeliverySettings", new Dictionary<string, string> { { "UserId", "1" }, { "MailDeliveryType", "SMTP_DELIVERY" }, { "SmtpServer", "smtp.example.com" }, { "SmtpPort", "587" }, { "DisplayName", "Panel" }, { "FromAddress", "panel@example.com" } });
            Assert.Contains("Mail delivery settings saved", saved);
            Assert.Contains("smtp.example.com", Get("EmailTemplate/MailDeliverySettings"));
        }

        [Fact]
        public void SmtpDeliveryWithoutServerIsRefused()
        {
            // SMTP delivery with an empty server must come back with the EnterSMTPServer key, even
            // though a port is given.
            Assert.Contains("EnterSMTPServer", Post("EmailTemplate/SaveMailDeliverySettings", new Dictionary<string, string> { { "MailDeliveryType", "SMTP_DELIVERY" }, { "SmtpServer", "" }, { "SmtpPort", "25" } }));
        }

        [Fact]
        public void TestMailIsQueued()
        {
            // The answer is JSON, and the test takes an ErrorCode of 0 as the mail having been
            // queued.
            Assert.Contains("\"ErrorCode\":0", Post("EmailTemplate/SendEmail", new Dictionary<string, string> { { "toAddress", "admin@example.com" }, { "fromAddress", "panel@example.com" }, { "mailDeliveryType", "DIRECT_DELIVERY" } }));
        }
    }
}
