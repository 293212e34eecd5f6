/*
 * Edits the "EmailTemplate" records and each user's mail delivery settings. Templates are listed
 * per language, and their mail settings are edited only for the default language's templates. The
 * user picker reads and writes raw JObject records and keeps MailToUserIds on every template with
 * a given system name. Delivery settings are one record per logged-in user, and a test send only
 * queues a MailQueue record.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.MailSettings;
using BRARENEX.Web.Models.Setting;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class EmailTemplateController : Controller
    {
        /// <summary>
        /// A languageId of 0 falls back to the first default language, or to 0 if none is marked.
        /// </summary>
        public ActionResult Index(int languageId = 0)
        {
            var languages = BackendStore.List<LanguageModel>("Language");
            var defaultLanguage = languages.Where(l => l.IsDefault).Select(l => l.LanguageId).FirstOrDefault();
            ViewBag.AllLanguages = new LanguagesModel { Languages = languages };
            ViewBag.DefaultLanguages = languageId > 0 ? languageId : defaultLanguage;
            ViewBag.LanguageId = languageId > 0 ? languageId : defaultLanguage;
            return View(new TemplateModel());
        }

        public ActionResult ListEmailTemplates(int LanguageId, int CurrentPage = 1, string SortBy = "TemplateName", string SortOrder = "asc")
        {
            var model = new EmailTemplatesModel { LanguageId = LanguageId };
            var all = BackendStore.List<EmailTemplateModel>("EmailTemplate").Where(t => t.LanguageId == LanguageId);
            model.EmailTemplates = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult ListTemplateForMailSettings()
        {
            return View(MailSettings());
        }

        [HttpPost]
        public ActionResult SaveMailSettings(MailSettingsListModel model)
        {
            if (ModelState.IsValid)
            {
                // Only the three mail setting fields are copied onto each stored template, so its
                // other fields survive; IDs with no template are skipped.
                foreach (var setting in model.MailSettings)
                {
                    var template = BackendStore.Get<EmailTemplateModel>("EmailTemplate", setting.TemplateId);
                    if (template != null)
                    {
                        template.SendMailToAllUsers = setting.SendMailToAllUsers;
                        template.SendMailToMe = setting.SendMailToMe;
                        template.CCTo = setting.CCTo;
                        BackendStore.Save("EmailTemplate", template);
                    }
                }
                return DatabaseController.Answer(true, Localizer.T("email-templates", "MailSettingsSaved"));
            }
            return PartialView("ListTemplateForMailSettings", model);
        }

        /// <summary>The users a template (by system name) is sent to when it is not sent to all users: the owner's users, its chosen ones ticked.</summary>
        public ActionResult ListUsersForMailSettings(string templateName)
        {
            // Uses the first record with that system name. A missing MailToUserIds means nobody is
            // chosen, and IDs are compared as strings.
            var template = BackendStore.List<JObject>("EmailTemplate").FirstOrDefault(t => (string)t["TemplateSystemName"] == templateName);
            if (template == null)
            {
                return HttpNotFound();
            }
            var chosen = (template["MailToUserIds"] ?? new JArray()).Select(i => (string)i).ToList();
            ViewBag.TemplateName = templateName;
            // Offers only users whose OwnerId equals ConditionLoginedUserId; Attribute 1 ticks a
            // chosen user and 0 leaves the user unticked.
            return View(BackendStore.List<JObject>("User").Where(u => (int?)u["OwnerId"] == SessionObjects.ConditionLoginedUserId)
                .Select(u => new MultiSelectModel { Id = (string)u["UserId"], Name = (string)u["UserName"], Attribute = chosen.Contains((string)u["UserId"]) ? 1 : 0 }).ToList());
        }

        [HttpPost]
        public ActionResult ListUsersForMailSettings(string templateName, string[] userIds)
        {
            // Every record with that system name gets the same list, not just the first. A post
            // with no ticked users stores an empty array, and saving the whole JObject keeps its
            // other fields.
            foreach (var template in BackendStore.List<JObject>("EmailTemplate").Where(t => (string)t["TemplateSystemName"] == templateName))
            {
                template["MailToUserIds"] = new JArray(userIds ?? new string[0]);
                BackendStore.Save("EmailTemplate", template);
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("email-templates", "MailSettingsSaved") });
        }

        /// <summary>The mail settings of the default language's templates.</summary>
        private static MailSettingsListModel MailSettings()
        {
            // If no language is default this is 0, and only templates with LanguageId 0 are
            // listed.
            var language = BackendStore.List<LanguageModel>("Language").Where(l => l.IsDefault).Select(l => l.LanguageId).FirstOrDefault();
            return new MailSettingsListModel
            {
                MailSettings = BackendStore.List<EmailTemplateModel>("EmailTemplate").Where(t => t.LanguageId == language)
                    .Select(t => new MailSettingModel { TemplateId = t.EmailTemplateId, TemplateSystemName = t.TemplateSystemName, TemplateName = t.TemplateName, SendMailToAllUsers = t.SendMailToAllUsers, SendMailToMe = t.SendMailToMe, CCTo = t.CCTo })
                    .ToList()
            };
        }

        public ActionResult MailDeliverySettings()
        {
            // Keyed by the user's ID; a user with no record starts with direct delivery on port
            // 25.
            var model = BackendStore.Get<MailDeliverySettingsModel>("MailDeliverySettings", SessionObjects.LoginedUserId)
                ?? new MailDeliverySettingsModel { MailDeliveryType = "DIRECT_DELIVERY", SmtpPort = 25 };
            model.UserId = SessionObjects.LoginedUserId;
            // The confirm field starts equal to the stored password.
            model.ConfirmPassword = model.AuthPassword;
            return View(model);
        }

        [HttpPost]
        public ActionResult SaveMailDeliverySettings(MailDeliverySettingsModel model)
        {
            // Whatever ID is posted, the record ID becomes the user's ID, so each save overwrites
            // that user's single record.
            model.UserId = model.MailDeliverySettingsId = SessionObjects.LoginedUserId;
            if (model.MailDeliveryType == "SMTP_DELIVERY" && string.IsNullOrWhiteSpace(model.SmtpServer))
            {
                ModelState.AddModelError("SmtpServer", Localizer.T("email-templates", "EnterSMTPServer"));
            }
            if (ModelState.IsValid)
            {
                // The confirm copy is cleared so only AuthPassword is stored.
                model.ConfirmPassword = null;
                BackendStore.Save("MailDeliverySettings", model);
                return DatabaseController.Answer(true, Localizer.T("email-templates", "DeliverySettingsSaved"));
            }
            return PartialView("MailDeliverySettings", model);
        }

        /// <summary>Hands a test mail to the backend's mail queue, which sends it with the given delivery settings.</summary>
        [HttpPost]
        public ActionResult SendEmail(string toAddress, string fromAddress, string senderName, string mailDeliveryType, string smtpServer, int smtpPort = 0)
        {
            if (string.IsNullOrWhiteSpace(toAddress) || string.IsNullOrWhiteSpace(fromAddress))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("email-templates", "EnterEmailAddresses") });
            }
            // Only the two addresses are checked; the delivery type, server and port are queued as
            // posted.
            BackendStore.Save("MailQueue", new { MailQueueId = 0, ToAddress = toAddress, FromAddress = fromAddress, SenderName = senderName, MailDeliveryType = mailDeliveryType, SmtpServer = smtpServer, SmtpPort = smtpPort, Subject = Localizer.T("email-templates", "TestMailDeliverySettings"), DateAdded = DateTime.Now });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("email-templates", "TestMailQueued") });
        }
    }
}
