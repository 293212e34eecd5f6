using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExgMailboxController : Controller
    {
        private const string MailboxType = "Mailbox";

        private ExgMailboxModel Mailbox(int mailboxId)
        {
            return BackendStore.Get<ExgMailboxModel>(MailboxType, mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
        }

        /// <summary>The breadcrumbs and the organization list open the mailbox list as ExgMailbox?key= (or orgId=, organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0, int key = 0)
        {
            return RedirectToAction("ListMailboxes", new { organizationId = organizationId > 0 ? organizationId : orgId > 0 ? orgId : key });
        }

        public ActionResult ListMailboxes(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new ExgMailboxesModel();
            var mailboxes = BackendStore.List<ExgMailboxModel>(MailboxType).Where(m => m.OrganizationId == organizationId);
            model.Mailboxes = ListPage.Of(model, mailboxes, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult MailboxStats(int mailboxId)
        {
            ViewBag.MailboxSize = Mailbox(mailboxId).MailboxSize;
            return PartialView(BackendStore.Get<ExchangeMailboxStatsModel>(MailboxType, mailboxId) ?? new ExchangeMailboxStatsModel());
        }

        [HttpPost]
        public ActionResult EnDisableMailbox(int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>(MailboxType, mailboxId);
            if (mailbox == null)
            {
                return Json(new { ErrorDescription = "Mailbox not found" });
            }
            mailbox.IsDisabled = !mailbox.IsDisabled;
            BackendStore.Save(MailboxType, mailbox);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteMailbox(int mailboxId)
        {
            BackendStore.Delete(MailboxType, mailboxId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>Turns ActiveSync ("async"), OWA ("owastatus") or the mailbox type of a mailbox.</summary>
        [HttpPost]
        public ActionResult SetMailboxFeature(int mailboxId, string feature, string mailboxType = null)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>(MailboxType, mailboxId);
            if (mailbox == null)
            {
                return Json(new { ErrorDescription = "Mailbox not found" });
            }
            if (feature == "async") mailbox.ActiveSync = !mailbox.ActiveSync;
            else if (feature == "owastatus") mailbox.OWA = !mailbox.OWA;
            else if (feature == "mailboxtype") mailbox.MailboxType = mailboxType;
            BackendStore.Save(MailboxType, mailbox);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult MailboxDashboard(int mailboxId)
        {
            var mailbox = Mailbox(mailboxId);
            mailbox.MailboxLitigationHoldEnabled = Hold(mailboxId).LitigationHoldEnabled;
            ViewBag.ShowSendOnBehalfUsersTab = true;
            ViewBag.ShowAcceptedSendersTab = true;
            ViewBag.ShowRejectedSendersTab = true;
            foreach (var tab in new[] { "GeneralProperties", "AdvancedProperties", "EmailSignature", "ExgMailboxDetails", "FullAccessPermission", "SendAsPermission", "ForwardingAddress", "AutoReplyConfiguration", "ArchiveMailboxSettings", "PstQueuedOp", "AccountExpiryDate" })
            {
                ViewData["Show" + tab + "Tab"] = false;
            }
            ViewBag.UpdateRetentionPolicySettings = false;
            ViewBag.ResetPasswordOnNextLogon = false;
            ViewBag.MailServerType = "exchange";
            ViewData["IsOrgAdSyncEnabled"] = false;
            return View(new ExchangeMailboxDashboardModel { MailboxId = mailboxId, MailboxDetails = mailbox, PhotoModel = BackendStore.Get<UserPhotoModel>("UserPhoto", mailboxId) ?? new UserPhotoModel { PictuureBytes = new byte[0] } });
        }

        [HttpPost]
        public ActionResult RemoveUserPhoto(int mailboxId)
        {
            BackendStore.Delete("UserPhoto", mailboxId);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult ActiveSync()
        {
            return PartialView();
        }

        public ActionResult OWAPolicy()
        {
            return PartialView();
        }

        public ActionResult ChangeMailboxPasswordPartialView(int mailboxId)
        {
            return PartialView("ChangeUserMailboxPassword", Mailbox(mailboxId));
        }

        public ActionResult ChangeUserMailboxPassword(int mailboxId)
        {
            return PartialView(Mailbox(mailboxId));
        }

        [HttpPost]
        public ActionResult ChangeUserMailboxPassword(ExgMailboxModel posted)
        {
            var mailbox = Mailbox(posted.MailboxId);
            if (string.IsNullOrEmpty(posted.Password))
            {
                ModelState.AddModelError("Password", "Password is required");
            }
            else if (posted.Password != posted.ConfirmPassword)
            {
                ModelState.AddModelError("ConfirmPassword", "The passwords do not match");
            }
            else
            {
                mailbox.Password = posted.Password;
                BackendStore.Save(MailboxType, mailbox);
                ViewBag.Message = "Password changed";
            }
            return PartialView(mailbox);
        }

        private ExgMailboxLitigationHoldModel Hold(int mailboxId)
        {
            var hold = BackendStore.List<ExgMailboxLitigationHoldModel>("LitigationHold").FirstOrDefault(h => h.MailboxId == mailboxId);
            if (hold == null)
            {
                var mailbox = Mailbox(mailboxId);
                hold = new ExgMailboxLitigationHoldModel { MailboxId = mailboxId, OrganizationId = mailbox.OrganizationId, OrganizationMSOLId = mailbox.OrganizationMSOLId, DisplayName = mailbox.DisplayName };
            }
            return hold;
        }

        public ActionResult EditLitigationHold(int mailboxId)
        {
            return PartialView(Hold(mailboxId));
        }

        [HttpPost]
        public ActionResult EditLitigationHold(ExgMailboxLitigationHoldModel posted)
        {
            var hold = Hold(posted.MailboxId);
            hold.LitigationHoldEnabled = posted.LitigationHoldEnabled;
            hold.RetentionComment = posted.RetentionComment;
            hold.RetentionUrl = posted.RetentionUrl;
            hold.Duration = posted.Duration;
            return PartialView(BackendStore.Save("LitigationHold", hold));
        }

        private UserMailboxRecipientsModel Recipients(int mailboxId, string listName, string provider)
        {
            ViewBag.Provider = provider;
            return new UserMailboxRecipientsModel { MailboxId = mailboxId, OrganizationMSOLId = Mailbox(mailboxId).OrganizationMSOLId, ExchangeRecipients = ExchangeRecords.Recipients(listName, mailboxId) };
        }

        /// <summary>Replaces a mailbox's list with the posted addresses (none when "all senders" is chosen).</summary>
        private UserMailboxRecipientsModel SaveRecipients(int mailboxId, string listName, string[] recipientsAddresses, bool isAllSender)
        {
            ExchangeRecords.SaveRecipients(listName, mailboxId, isAllSender ? null : recipientsAddresses);
            return Recipients(mailboxId, listName, null);
        }

        public ActionResult UserMailboxAcceptedSenders(int mailboxId, string provider = null)
        {
            return PartialView(Recipients(mailboxId, "Mailbox.AcceptedSenders", provider));
        }

        [HttpPost]
        public ActionResult SaveUserMailboxAcceptedSenders(int mailboxId, string[] recipientsAddresses, bool isAllSender = false)
        {
            return PartialView("UserMailboxAcceptedSenders", SaveRecipients(mailboxId, "Mailbox.AcceptedSenders", recipientsAddresses, isAllSender));
        }

        public ActionResult UserMailboxRejectedSenders(int mailboxId, string provider = null)
        {
            return PartialView(Recipients(mailboxId, "Mailbox.RejectedSenders", provider));
        }

        [HttpPost]
        public ActionResult SaveUserMailboxRejectedSenders(int mailboxId, string[] recipientsAddresses, bool isAllSender = false)
        {
            return PartialView("UserMailboxRejectedSenders", SaveRecipients(mailboxId, "Mailbox.RejectedSenders", recipientsAddresses, isAllSender));
        }

        public ActionResult UserMailboxSendOnBehalf(int mailboxId, string provider = null)
        {
            return PartialView(Recipients(mailboxId, "Mailbox.SendOnBehalf", provider));
        }

        [HttpPost]
        public ActionResult SaveUserMailboxSendOnBehalf(int mailboxId, string[] recipientsAddresses)
        {
            return PartialView("UserMailboxSendOnBehalf", SaveRecipients(mailboxId, "Mailbox.SendOnBehalf", recipientsAddresses, false));
        }

        /// <summary>The other mailboxes of the mailbox's organization, for the user picker.</summary>
        public ActionResult GetMbxUsers(int mailboxId)
        {
            var organizationId = Mailbox(mailboxId).OrganizationId;
            var users = BackendStore.List<ExgMailboxModel>(MailboxType).Where(m => m.OrganizationId == organizationId && m.MailboxId != mailboxId)
                .Select(m => new { m.DisplayName, m.EmailAddress });
            return Json(users, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ArchvieMbxSettings(int mailboxId)
        {
            ViewBag.MailboxId = mailboxId;
            ViewBag.OrganizationId = Mailbox(mailboxId).OrganizationId;
            ViewBag.HideAdd = BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", mailboxId) != null;
            return View(new TemplateModel());
        }

        public ActionResult ListArchvieMbxSettings(int mailboxId, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.MailboxId = mailboxId;
            ViewBag.IsEnabled = true;
            var model = new ArchiveMailboxesModel();
            model.ArchiveMailboxes = ListPage.Of(model, BackendStore.List<ArchiveMailboxModel>("ArchiveMailbox").Where(a => a.MailboxId == mailboxId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddArchiveMailbox(int mailboxId)
        {
            return PartialView(BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", mailboxId) ?? new ArchiveMailboxModel { MailboxId = mailboxId, ArchiveName = Mailbox(mailboxId).DisplayName + " Archive" });
        }

        /// <summary>Adds or edits the one archive of a mailbox (its record is keyed by the mailbox).</summary>
        [HttpPost]
        public ActionResult AddArchiveMailbox(ArchiveMailboxModel archive)
        {
            if (string.IsNullOrWhiteSpace(archive.ArchiveName))
            {
                return Json(new { ErrorDescription = "ArchiveName is required" });
            }
            var saved = BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", archive.MailboxId);
            archive.ArchiveMailboxId = archive.MailboxId;
            archive.IsDisabled = saved != null && saved.IsDisabled;
            BackendStore.Save("ArchiveMailbox", archive);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult EnDisableArchiveMailbox(int mailboxId)
        {
            var archive = BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", mailboxId);
            if (archive == null)
            {
                return Json(new { ErrorDescription = "Archive mailbox not found" });
            }
            archive.IsDisabled = !archive.IsDisabled;
            BackendStore.Save("ArchiveMailbox", archive);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult GetBulkOperationStatus(int bulkOperationId)
        {
            return PartialView(BackendStore.Get<BulkOperationModel>("BulkOperation", bulkOperationId) ?? new BulkOperationModel());
        }

        /// <summary>A page of organizations for the AutoCompleteCombobox (Select2): { Items: [{ id, text }], PageSize, TotalRecords }.</summary>
        public ActionResult GetOrganizationsList(string searchString = "", int currentPage = 1, bool isOffice365 = false)
        {
            var found = BackendStore.List<BRARENEX.Web.Models.Organizations.OrganizationModel>("Organization")
                .Where(o => !isOffice365 || o.IsOffice365)
                .Select(o => new { id = o.OrganizationId, text = o.OrganizationName ?? o.SystemName })
                .Where(o => (o.text ?? "").IndexOf(searchString ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            int pageSize = BRARENEX.Web.Common.SessionObjects.RecordsPerPage;
            return Json(new { Items = found.Skip((Math.Max(currentPage, 1) - 1) * pageSize).Take(pageSize).ToList(), PageSize = pageSize, TotalRecords = found.Count }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult EditBulkMailboxes(int organizationId)
        {
            var mailboxes = BackendStore.List<ExgMailboxModel>(MailboxType).Where(m => m.OrganizationId == organizationId).ToList();
            ViewBag.IsEnable = true;
            return PartialView(new ExgEditBulkMailboxModel
            {
                OrganizationId = organizationId,
                OwnerId = Common.SessionObjects.LoginedUserId,
                ServerRoleId = mailboxes.Select(m => m.ServerRoleId).FirstOrDefault(),
                MailDomainName = mailboxes.Select(m => (m.EmailAddress ?? "").Split('@').Last()).FirstOrDefault(),
                ExchangeRecipients = new List<RecipientModel>(),
                MailboxSize = -1, MaxIncomingMsgSize = -1, MaxOutgoingMsgSize = -1, MaximumRecipients = -1, ProhibitSend = -1, WarnAt = -1, IsRetentionDefault = true
            });
        }

        /// <summary>Applies the chosen settings to the chosen mailboxes (all of the organization's when none is chosen) and records the bulk operation.</summary>
        [HttpPost]
        public ActionResult EditBulkMailboxes(ExgEditBulkMailboxModel bulk, string property, bool owaEnabled = true, bool aSyncEnabled = true)
        {
            var chosen = (bulk.RecipientsAddresses ?? new string[0]).Where(a => !string.IsNullOrWhiteSpace(a)).ToList();
            var mailboxes = BackendStore.List<ExgMailboxModel>(MailboxType).Where(m => m.OrganizationId == bulk.OrganizationId && (chosen.Count == 0 || chosen.Contains(m.EmailAddress))).ToList();
            foreach (var mailbox in mailboxes)
            {
                if (property == "AdvancedProperties")
                {
                    mailbox.MailboxSize = bulk.MailboxSize;
                    mailbox.OWA = bulk.OWA;
                }
                else if (property == "owapolicy")
                {
                    mailbox.OWA = owaEnabled;
                }
                else if (property == "activesyncpolicy")
                {
                    mailbox.ActiveSync = aSyncEnabled;
                }
                BackendStore.Save(MailboxType, mailbox);
            }
            var operation = BackendStore.Save("BulkOperation", new BulkOperationModel
            {
                OrganizationId = bulk.OrganizationId,
                OrganizationName = ExchangeRecords.OrganizationName(bulk.OrganizationId),
                OperationName = "UpdateBulkMailbox",
                TriggeredAt = "Organization",
                UpdateCriteria = chosen.Count == 0 ? "AllMailboxes" : "SelectedMailboxes",
                Status = "COMPLETED",
                StartTime = DateTime.Now,
                LastUpdateTime = DateTime.Now,
                TotalCount = mailboxes.Count,
                SuccessCount = mailboxes.Count
            });
            return PartialView("GetBulkOperationStatus", operation);
        }

        /// <summary>The Exchange service offerings ("ExchangeCResource" records) and the mailbox limits each sets.</summary>
        public ActionResult GetCResources()
        {
            return Content(new Newtonsoft.Json.Linq.JArray(BackendStore.List<Newtonsoft.Json.Linq.JObject>("ExchangeCResource")).ToString(), "application/json");
        }

        /// <summary>The server's ActiveSync policies with their settings, for the policy combobox.</summary>
        public ActionResult GetAllActiveSyncPolicies(int serverRoleId = 0)
        {
            return Policies("ActiveSyncPolicy", serverRoleId);
        }

        public ActionResult GetAllOWAMailboxPolicies(int serverRoleId = 0)
        {
            return Policies("OwaPolicy", serverRoleId);
        }

        private ActionResult Policies(string type, int serverRoleId)
        {
            var policies = BackendStore.List<Newtonsoft.Json.Linq.JObject>(type).Where(p => (int?)p["ServerRoleId"] == serverRoleId).ToList();
            policies.ForEach(p => { p["Value"] = p["Name"]; p["DisplayName"] = p["Name"]; });
            return Content(new Newtonsoft.Json.Linq.JArray(policies).ToString(), "application/json");
        }
    }
}
