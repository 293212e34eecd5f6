/*
 * Serves an organization's Exchange mailboxes: the list and bulk edit, each mailbox's dashboard,
 * and the widgets that dashboard loads for properties, permissions, sender lists, forwarding,
 * litigation hold, archive, PST requests and photo. Single mailboxes are read through Mailbox,
 * which falls back to a model holding only the id. Listings go through Mailboxes, which returns
 * nothing unless OwnerScope finds the organization. Property widgets pair Properties with
 * SaveProperties: the GET describes the fields, and the POST binds and saves only those fields,
 * then re-renders the same widget. The bulk edit selects mailboxes, builds one settings object,
 * writes only the chosen property's fields to each record, and then logs a completed operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ExgMailboxController : Controller
    {
        /// <summary>
        /// The record type of every mailbox; statistics and some widgets read under it as well.
        /// </summary>
        private const string MailboxType = "Mailbox";

        private ExgMailboxModel Mailbox(int mailboxId)
        {
            // An unknown id gives a model with only MailboxId set, so its OrganizationId is 0 and
            // its other fields are empty.
            return BackendStore.Get<ExgMailboxModel>(MailboxType, mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
        }

        /// <summary>The organization's mailboxes screen (its list and the bulk edit); the breadcrumbs and the organization list open it as ExgMailbox?key= (or orgId=, organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0, int key = 0)
        {
            // The first positive of organizationId, orgId and key is used: (0, 0, 12) opens
            // organization 12.
            ViewBag.OrganizationId = organizationId > 0 ? organizationId : orgId > 0 ? orgId : key;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(ViewBag.OrganizationId);
            return View(new TemplateModel());
        }

        /// <summary>The mailboxes of an organization of the signed-in owner or of its users.</summary>
        private static List<ExgMailboxModel> Mailboxes(int organizationId)
        {
            // The scope check runs once; when OwnerScope does not find the organization, the
            // result is empty whatever records exist.
            var mine = OwnerScope.Organization(organizationId) != null;
            return BackendStore.List<ExgMailboxModel>(MailboxType).Where(m => mine && m.OrganizationId == organizationId).ToList();
        }

        public ActionResult ListMailboxes(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new ExgMailboxesModel();
            var mailboxes = Mailboxes(organizationId);
            // The page is cut from the scoped list, so an organization outside the owner's scope
            // lists nothing.
            model.Mailboxes = ListPage.Of(model, mailboxes, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult MailboxStats(int mailboxId)
        {
            // The size comes from the mailbox record and travels beside the statistics, which are
            // a blank model when none are stored.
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
            // Each post flips the flag, and only IsDisabled is named in the save.
            mailbox.IsDisabled = !mailbox.IsDisabled;
            MailboxWidgets.Save(mailbox, "IsDisabled");
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteMailbox(int mailboxId)
        {
            // Nothing is looked up first, and no error is reported for any id.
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
            // An unknown feature changes nothing, yet the save below still writes all three fields
            // with their current values.
            if (feature == "async") mailbox.ActiveSync = !mailbox.ActiveSync;
            else if (feature == "owastatus") mailbox.OWA = !mailbox.OWA;
            else if (feature == "mailboxtype") mailbox.MailboxType = mailboxType;
            // These three fields are named in the save whichever feature changed, so a type change
            // also writes the current ActiveSync and OWA values.
            MailboxWidgets.Save(mailbox, "ActiveSync", "OWA", "MailboxType");
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The types the dashboard's "Change" link offers (those the mailbox lists show, but linked, which needs its master account); the form posts to SetMailboxFeature.</summary>
        public ActionResult ChangeMailboxType(int mailboxId)
        {
            return PartialView(Mailbox(mailboxId));
        }

        public ActionResult MailboxDashboard(int mailboxId)
        {
            var mailbox = Mailbox(mailboxId);
            // The hold flag is copied onto the model for display; when no hold record exists, Hold
            // supplies an unsaved one.
            mailbox.MailboxLitigationHoldEnabled = Hold(mailboxId).LitigationHoldEnabled;
            // Every mailbox of the record has these tabs; those of its directory account, archive, retention and PST files need the Exchange server's own mailbox.
            var onPremises = string.IsNullOrEmpty(mailbox.OrganizationMSOLId) && !mailbox.IsRemoteMailbox;
            foreach (var tab in new[] { "GeneralProperties", "AdvancedProperties", "EmailSignature", "ExgMailboxDetails", "SendOnBehalfUsers", "FullAccessPermission", "SendAsPermission", "AcceptedSenders", "RejectedSenders", "ForwardingAddress", "AutoReplyConfiguration" })
            {
                // A mailbox id without a record has OrganizationId 0, so it gets none of these
                // tabs.
                ViewData["Show" + tab + "Tab"] = mailbox.OrganizationId > 0;
            }
            foreach (var tab in new[] { "ArchiveMailboxSettings", "PstQueuedOp", "AccountExpiryDate" })
            {
                // These tabs need both a real organization and onPremises: a mailbox with an
                // OrganizationMSOLId shows the tabs above but not these.
                ViewData["Show" + tab + "Tab"] = mailbox.OrganizationId > 0 && onPremises;
            }
            // Retention settings follow the same rule as the tabs just above.
            ViewBag.UpdateRetentionPolicySettings = mailbox.OrganizationId > 0 && onPremises;
            ViewBag.ResetPasswordOnNextLogon = mailbox.ResetPasswordOnNextLogon;
            ViewBag.MailServerType = "exchange";
            var organization = BackendStore.Get<Newtonsoft.Json.Linq.JObject>("Organization", mailbox.OrganizationId);
            // A missing organization, or an absent IsAdSyncEnabled value, counts as false.
            ViewData["IsOrgAdSyncEnabled"] = organization != null && ((bool?)organization["IsAdSyncEnabled"] ?? false);
            // With no stored photo, the view gets an empty byte array rather than null; the photo
            // is looked up by the mailbox id, the key BrowseUserPhoto saves it under.
            return View(new ExchangeMailboxDashboardModel { MailboxId = mailboxId, MailboxDetails = mailbox, PhotoModel = BackendStore.Get<UserPhotoModel>("UserPhoto", mailboxId) ?? new UserPhotoModel { PictuureBytes = new byte[0] } });
        }

        [HttpPost]
        public ActionResult RemoveUserPhoto(int mailboxId)
        {
            BackendStore.Delete("UserPhoto", mailboxId);
            // The photo record shares the mailbox's id, so this deletes the one the upload saved;
            // the answer carries an empty PictuureBytes.
            return Json(new { ErrorDescription = "", PictuureBytes = "" });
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
            // Both GET actions render the same password form; this one names the view because its
            // own action name differs.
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
            // The checks run in order, first a missing password and then a mismatch; only when
            // both pass is the password saved and an alert returned instead of the form.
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
                MailboxWidgets.Save(mailbox, "Password");
                return AlertAnswer.Of(true, "edit-mailbox", "PasswordChanged");
            }
            // On a validation error, the form is re-rendered with the stored mailbox rather than
            // the posted one, together with the model errors.
            return PartialView(mailbox);
        }

        private ExgMailboxLitigationHoldModel Hold(int mailboxId)
        {
            // The first hold record whose MailboxId matches is used.
            var hold = BackendStore.List<ExgMailboxLitigationHoldModel>("LitigationHold").FirstOrDefault(h => h.MailboxId == mailboxId);
            if (hold == null)
            {
                var mailbox = Mailbox(mailboxId);
                // The new hold is not saved here; it is seeded from the mailbox so the form shows
                // its organization and name, and the first edit post stores it.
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
            // Only these four fields come from the post; the ids and organization data stay as
            // Hold found or seeded them.
            hold.LitigationHoldEnabled = posted.LitigationHoldEnabled;
            hold.RetentionComment = posted.RetentionComment;
            hold.RetentionUrl = posted.RetentionUrl;
            hold.Duration = posted.Duration;
            return PartialView(BackendStore.Save("LitigationHold", hold));
        }

        private UserMailboxRecipientsModel Recipients(int mailboxId, string listName, string provider)
        {
            // Provider is only passed through to the view; the save path passes null.
            ViewBag.Provider = provider;
            return new UserMailboxRecipientsModel { MailboxId = mailboxId, OrganizationMSOLId = Mailbox(mailboxId).OrganizationMSOLId, ExchangeRecipients = ExchangeRecords.Recipients(listName, mailboxId) };
        }

        /// <summary>Replaces a mailbox's list with the posted addresses (none when "all senders" is chosen).</summary>
        private UserMailboxRecipientsModel SaveRecipients(int mailboxId, string listName, string[] recipientsAddresses, bool isAllSender)
        {
            // The list is saved before it is read back, so the returned model shows the new
            // entries; with isAllSender true, null is stored whatever addresses were posted.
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
            // Send-on-behalf has no all-senders choice, so false is passed and the posted
            // addresses are always kept.
            return PartialView("UserMailboxSendOnBehalf", SaveRecipients(mailboxId, "Mailbox.SendOnBehalf", recipientsAddresses, false));
        }

        /// <summary>The other mailboxes of the mailbox's organization (of the organization, for the bulk edit, which names no mailbox), for the user picker.</summary>
        public ActionResult GetMbxUsers(int mailboxId, int organizationId = 0)
        {
            // A positive mailboxId wins: its organization is used, and that mailbox is left out of
            // the result. With 0, the given organizationId is used.
            organizationId = mailboxId > 0 ? Mailbox(mailboxId).OrganizationId : organizationId;
            var users = Mailboxes(organizationId).Where(m => m.MailboxId != mailboxId)
                .Select(m => new { m.DisplayName, m.EmailAddress });
            return Json(users, JsonRequestBehavior.AllowGet);
        }

        /// <summary>A mailbox's archive screen (the mailboxes grid's row Archive Mailboxes), for the signed-in owner's and its users' mailboxes.</summary>
        public ActionResult ArchvieMbxSettings(int mailboxId)
        {
            // Mine decides access; a mailbox it does not return gets a not-found answer.
            if (MailboxWidgets.Mine(mailboxId) == null)
            {
                return HttpNotFound();
            }
            MailboxWidgets.Archive(ViewData, mailboxId);
            return View(new TemplateModel());
        }

        public ActionResult ListArchvieMbxSettings(int mailboxId, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.MailboxId = mailboxId;
            ViewBag.IsEnabled = true;
            var model = new ArchiveMailboxesModel();
            var mine = MailboxWidgets.Mine(mailboxId) != null;
            // When Mine finds nothing, the list is empty; otherwise it holds only this mailbox's
            // archive records.
            model.ArchiveMailboxes = ListPage.Of(model, BackendStore.List<ArchiveMailboxModel>("ArchiveMailbox").Where(a => mine && a.MailboxId == mailboxId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddArchiveMailbox(int mailboxId)
        {
            if (MailboxWidgets.Mine(mailboxId) == null)
            {
                return HttpNotFound();
            }
            // The archive is looked up by the mailbox id; a new one is proposed with the display
            // name plus " Archive", e.g. "Room 1 Archive".
            return PartialView(BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", mailboxId) ?? new ArchiveMailboxModel { MailboxId = mailboxId, ArchiveName = Mailbox(mailboxId).DisplayName + " Archive" });
        }

        /// <summary>Adds or edits the one archive of a mailbox (its record is keyed by the mailbox).</summary>
        [HttpPost]
        public ActionResult AddArchiveMailbox(ArchiveMailboxModel archive)
        {
            // The name is checked before ownership, so a blank name is reported first.
            if (string.IsNullOrWhiteSpace(archive.ArchiveName))
            {
                return Json(new { ErrorDescription = "ArchiveName is required" });
            }
            if (MailboxWidgets.Mine(archive.MailboxId) == null)
            {
                return Json(new { ErrorDescription = "Mailbox not found" });
            }
            var saved = BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", archive.MailboxId);
            archive.ArchiveMailboxId = archive.MailboxId;
            // The posted enabled state is ignored: an existing archive keeps its stored flag, and
            // a new one starts with IsDisabled false.
            archive.IsDisabled = saved != null && saved.IsDisabled;
            BackendStore.Save("ArchiveMailbox", archive);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult EnDisableArchiveMailbox(int mailboxId)
        {
            var archive = BackendStore.Get<ArchiveMailboxModel>("ArchiveMailbox", mailboxId);
            // A missing archive and a mailbox outside the owner's scope get the same answer.
            if (archive == null || MailboxWidgets.Mine(mailboxId) == null)
            {
                return Json(new { ErrorDescription = "Archive mailbox not found" });
            }
            archive.IsDisabled = !archive.IsDisabled;
            BackendStore.Save("ArchiveMailbox", archive);
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult GetBulkOperationStatus(int bulkOperationId)
        {
            // An unknown id gives a blank operation model.
            return PartialView(BackendStore.Get<BulkOperationModel>("BulkOperation", bulkOperationId) ?? new BulkOperationModel());
        }

        /// <summary>A page of organizations for the AutoCompleteCombobox (Select2): { Items: [{ id, text }], PageSize, TotalRecords }.</summary>
        public ActionResult GetOrganizationsList(string searchString = "", int currentPage = 1, bool isOffice365 = false)
        {
            // OwnerScope limits the organizations to the signed-in owner's; with isOffice365 set,
            // only Office 365 organizations stay.
            var found = OwnerScope.Organizations<BRARENEX.Web.Models.Organizations.OrganizationModel>()
                .Where(o => !isOffice365 || o.IsOffice365)
                .Select(o => new { id = o.OrganizationId, text = o.OrganizationName ?? o.SystemName })
                .Where(o => (o.text ?? "").IndexOf(searchString ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            int pageSize = BRARENEX.Web.Common.SessionObjects.RecordsPerPage;
            // Pages start at 1, and lower values count as 1. With 10 per page, page 3 returns
            // matches 21 to 30, and TotalRecords counts all matches.
            return Json(new { Items = found.Skip((Math.Max(currentPage, 1) - 1) * pageSize).Take(pageSize).ToList(), PageSize = pageSize, TotalRecords = found.Count }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The bulk edit's form, in the container that its answer replaces (the operation's status).</summary>
        public ActionResult EditBulkMailboxes(int organizationId)
        {
            // The container view receives the blank form that BulkForm builds.
            return PartialView("EditBulkMailboxesContainer", BulkForm(organizationId));
        }

        private ExgEditBulkMailboxModel BulkForm(int organizationId)
        {
            // The scoped mailboxes only supply defaults; an organization with none gives
            // ServerRoleId 0 and a null domain.
            var mailboxes = Mailboxes(organizationId);
            ViewBag.IsEnable = true;
            return new ExgEditBulkMailboxModel
            {
                OrganizationId = organizationId,
                OwnerId = Common.SessionObjects.LoginedUserId,
                ServerRoleId = mailboxes.Select(m => m.ServerRoleId).FirstOrDefault(),
                MailDomainName = mailboxes.Select(m => (m.EmailAddress ?? "").Split('@').Last()).FirstOrDefault(),
                ExchangeRecipients = new List<RecipientModel>(),
                MailboxSize = -1, MaxIncomingMsgSize = -1, MaxOutgoingMsgSize = -1, MaximumRecipients = -1, ProhibitSend = -1, WarnAt = -1, IsRetentionDefault = true
            };
        }

        /// <summary>The mailbox fields that each choice of the bulk edit's Property list sets.</summary>
        private static readonly Dictionary<string, string[]> BulkFields = new Dictionary<string, string[]>
        {
            { "AdvancedProperties", new[] { "HideFromAddressBook", "IMAP", "POP", "OWA", "MAPI", "MailboxSize", "MaxIncomingMsgSize", "MaxOutgoingMsgSize", "MaximumRecipients", "ProhibitSend", "WarnAt" } },
            { "deleteditemretentionsettings", new[] { "IsRetentionDefault", "RetentionDays", "IsPermanentDelete" } },
            { "defaultpublicfolder", new[] { "DefaultPublicFolderMailbox" } },
            { "owapolicy", new[] { "OWA", "OWAPolicyName" } },
            { "activesyncpolicy", new[] { "ActiveSync", "ASPolicyName" } }
        };

        /// <summary>
        /// Applies the chosen property's settings to the organization's mailboxes: all of them, the selected users (SelectUsers) or those
        /// that match every filter row with a value (FilterUsers; a removed row has none), and records the bulk operation.
        /// A setting left empty or not a number (a limit whose Unlimited is unticked) refuses it: the form comes back with why.
        /// </summary>
        [HttpPost]
        public ActionResult EditBulkMailboxes(ExgEditBulkMailboxModel bulk, string property, string selectUsers = null, string filterUsers = null, bool owaEnabled = true, bool aSyncEnabled = true, string[] aSPolicyName = null)
        {
            // Blank entries are dropped from the selected addresses.
            var chosen = (bulk.RecipientsAddresses ?? new string[0]).Where(a => !string.IsNullOrWhiteSpace(a)).ToList();
            // Only rows with a value take part, so Matches never sees an empty filter value.
            var filters = (bulk.ExchangeRecipientsFilters ?? new List<ExchangeRecipientsFilterModel>()).Where(f => !string.IsNullOrEmpty(f.Value)).ToList();
            // Each scoped mailbox is reloaded as a raw record so Matches can read any field by
            // name.
            var mailboxes = Mailboxes(bulk.OrganizationId).Select(m => BackendStore.Get<JObject>(MailboxType, m.MailboxId))
                .Where(m => selectUsers != null ? chosen.Contains((string)m["EmailAddress"]) : filterUsers == null || filters.All(f => Matches(m, f))).ToList();
            // The settings start from every posted field of the model, and three of them are then
            // overridden from separate form values.
            var settings = JObject.FromObject(bulk);
            // OWA comes from owaEnabled only when the OWA policy is the chosen property; any other
            // choice keeps the model's OWA.
            settings["OWA"] = property == "owapolicy" ? owaEnabled : bulk.OWA;
            settings["ActiveSync"] = aSyncEnabled;
            // The last non-empty posted policy name is used: ["", "Default", ""] gives "Default",
            // and none gives null.
            settings["ASPolicyName"] = (aSPolicyName ?? new string[0]).LastOrDefault(n => !string.IsNullOrEmpty(n));
            string[] fields;
            // Keys are matched exactly, so "OWAPolicy" does not match "owapolicy"; a missing or
            // unknown property falls back to the advanced properties set.
            fields = BulkFields.TryGetValue(property ?? "", out fields) ? fields : BulkFields["AdvancedProperties"];
            // Only errors on the chosen fields stop the edit; then nothing is written, and a fresh
            // form, not the posted one, is returned.
            if (fields.Any(f => ModelState.ContainsKey(f) && ModelState[f].Errors.Any()))
            {
                return PartialView("EditBulkMailboxesContainer", BulkForm(bulk.OrganizationId));
            }
            foreach (var mailbox in mailboxes)
            {
                // Each record gets a partial update of just the chosen fields: "owapolicy" writes
                // OWA and OWAPolicyName and leaves the size limits untouched.
                RecordUpdate.Of(MailboxType, (int)mailbox["MailboxId"], new JObject(fields.Select(f => new JProperty(f, settings[f]))));
            }
            var operation = BackendStore.Save("BulkOperation", new BulkOperationModel
            {
                OrganizationId = bulk.OrganizationId,
                OrganizationName = ExchangeRecords.OrganizationName(bulk.OrganizationId),
                OperationName = "UpdateBulkMailbox",
                TriggeredAt = "Organization",
                UpdateCriteria = selectUsers != null ? "SelectedMailboxes" : filterUsers != null ? "FilteredMailboxes" : "AllMailboxes",
                Status = "COMPLETED",
                StartTime = DateTime.Now,
                LastUpdateTime = DateTime.Now,
                TotalCount = mailboxes.Count,
                SuccessCount = mailboxes.Count
            });
            // The answer is the status view of the stored operation, rendered where the form was.
            return PartialView("GetBulkOperationStatus", operation);
        }

        /// <summary>Whether the mailbox record matches a filter row of the bulk edit: its field (an on/off feature reads "Enabled" or "Disabled"), the operator and the value.</summary>
        private static bool Matches(JObject mailbox, ExchangeRecipientsFilterModel filter)
        {
            // Filter field names that differ from the record's are mapped, so "MbxSize" reads
            // MailboxSize; an unmapped field other than Status is read as an on/off feature.
            var names = new Dictionary<string, string> { { "MbxMail", "EmailAddress" }, { "MbxSize", "MailboxSize" }, { "MbxType", "MailboxType" }, { "CResource", "CResourceId" } };
            // Mapped fields are read as text, with null as "". Status reads "Disabled" only when
            // IsDisabled is true. A feature reads "Enabled" only when its value is true, so a
            // missing field reads "Disabled".
            var value = names.ContainsKey(filter.Field ?? "") ? (string)mailbox[names[filter.Field]] ?? ""
                : filter.Field == "Status" ? ((bool?)mailbox["IsDisabled"] == true ? "Disabled" : "Enabled")
                : (bool?)mailbox[filter.Field ?? ""] == true ? "Enabled" : "Disabled";
            decimal number, limit;
            // The single & runs both TryParse calls, so number and limit are always assigned;
            // numbers is true only when both sides parse.
            var numbers = decimal.TryParse(value, out number) & decimal.TryParse(filter.Value, out limit);
            switch (filter.Operator)
            {
                case "notequalto": return !string.Equals(value, filter.Value, StringComparison.OrdinalIgnoreCase);
                case "contains": return value.IndexOf(filter.Value, StringComparison.OrdinalIgnoreCase) >= 0;
                // MailboxSize "2048" is greaterthan "1024"; if either side is not a number, both
                // comparisons are false.
                case "greaterthan": return numbers && number > limit;
                case "lessthan": return numbers && number < limit;
                // Any other operator, including a missing one, compares for equality, ignoring
                // case.
                default: return string.Equals(value, filter.Value, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>The Exchange service offerings ("ExchangeCResource" records) and the mailbox limits each sets.</summary>
        public ActionResult GetCResources()
        {
            // The records are returned as stored, as a raw JSON array.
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
            // A record without ServerRoleId reads as null and never matches.
            var policies = BackendStore.List<Newtonsoft.Json.Linq.JObject>(type).Where(p => (int?)p["ServerRoleId"] == serverRoleId).ToList();
            // Value and DisplayName are added as copies of Name for the combobox; these records
            // are not saved.
            policies.ForEach(p => { p["Value"] = p["Name"]; p["DisplayName"] = p["Name"]; });
            return Content(new Newtonsoft.Json.Linq.JArray(policies).ToString(), "application/json");
        }

        /// <summary>A dashboard widget of the mailbox's fields (Shared/MailboxProperties); its post saves them on the mailbox record.</summary>
        private ActionResult Properties(int mailboxId, string action, params string[] fields)
        {
            MailboxWidgets.Fields(ViewData, "ExgMailbox", action, fields);
            return PartialView("MailboxProperties", Mailbox(mailboxId));
        }

        private ActionResult SaveProperties(int mailboxId, string action, params string[] fields)
        {
            // Starts from the stored record, or a model with only the id when none exists.
            var mailbox = Mailbox(mailboxId);
            // TryUpdateModel binds only the listed fields and returns ModelState.IsValid, so an
            // error added before the call blocks the save.
            if (TryUpdateModel(mailbox, fields))
            {
                // Only the listed fields are named in the save.
                MailboxWidgets.Save(mailbox, fields);
                ViewBag.Message = Common.Localizer.T("edit-mailbox", "Saved");
            }
            // The field description is set on both outcomes; on failure, the re-rendered widget
            // shows the posted values with their errors.
            MailboxWidgets.Fields(ViewData, "ExgMailbox", action, fields);
            return PartialView("MailboxProperties", mailbox);
        }

        public ActionResult EditUserMailboxGeneralProperties(int mailboxId)
        {
            return Properties(mailboxId, "EditUserMailboxGeneralProperties", MailboxWidgets.GeneralFields);
        }

        [HttpPost]
        public ActionResult EditUserMailboxGeneralProperties(int mailboxId, string displayName)
        {
            if (string.IsNullOrWhiteSpace(displayName))
            {
                // This error makes SaveProperties skip the save, because binding then reports the
                // model as invalid.
                ModelState.AddModelError("DisplayName", "DisplayName is required");
            }
            return SaveProperties(mailboxId, "EditUserMailboxGeneralProperties", MailboxWidgets.GeneralFields);
        }

        public ActionResult EditUserMailboxAdvancedProperties(int mailboxId)
        {
            return Properties(mailboxId, "EditUserMailboxAdvancedProperties", MailboxWidgets.AdvancedFields);
        }

        /// <summary>
        /// ActionName lets this POST share the GET's URL; both take only a mailboxId, so C# could
        /// not give them the same name.
        /// </summary>
        [HttpPost, ActionName("EditUserMailboxAdvancedProperties")]
        public ActionResult SaveUserMailboxAdvancedProperties(int mailboxId)
        {
            return SaveProperties(mailboxId, "EditUserMailboxAdvancedProperties", MailboxWidgets.AdvancedFields);
        }

        public ActionResult EditUserMailboxEmailAddresses(int mailboxId)
        {
            return Properties(mailboxId, "EditUserMailboxEmailAddresses", MailboxWidgets.EmailAddressFields);
        }

        [HttpPost, ActionName("EditUserMailboxEmailAddresses")]
        public ActionResult SaveUserMailboxEmailAddresses(int mailboxId)
        {
            return SaveProperties(mailboxId, "EditUserMailboxEmailAddresses", MailboxWidgets.EmailAddressFields);
        }

        /// <summary>The retention policies of the mailbox's Exchange server ("RetentionPolicy" records) to choose from.</summary>
        private void RetentionPolicies(int mailboxId)
        {
            var serverRoleId = Mailbox(mailboxId).ServerRoleId;
            // Policies are filtered by the mailbox's server role; an unknown mailbox gives role 0.
            ViewData["RetentionPolicyList"] = BackendStore.List<Newtonsoft.Json.Linq.JObject>("RetentionPolicy").Where(p => (int?)p["ServerRoleId"] == serverRoleId)
                .Select(p => new SelectListItem { Value = (string)p["Name"], Text = (string)p["Name"] }).ToList();
        }

        public ActionResult EditUserMailboxRetentionSettings(int mailboxId)
        {
            RetentionPolicies(mailboxId);
            return Properties(mailboxId, "EditUserMailboxRetentionSettings", "RetentionPolicy");
        }

        [HttpPost, ActionName("EditUserMailboxRetentionSettings")]
        public ActionResult SaveUserMailboxRetentionSettings(int mailboxId)
        {
            // The list is rebuilt on the post as well, since the re-rendered widget needs it.
            RetentionPolicies(mailboxId);
            return SaveProperties(mailboxId, "EditUserMailboxRetentionSettings", "RetentionPolicy");
        }

        public ActionResult EmailSignature(int mailboxId)
        {
            return Properties(mailboxId, "EmailSignature", "Signature");
        }

        [HttpPost, ActionName("EmailSignature")]
        public ActionResult SaveEmailSignature(int mailboxId)
        {
            return SaveProperties(mailboxId, "EmailSignature", "Signature");
        }

        public ActionResult GetMailboxAutoReplySettings(int mailboxId)
        {
            return Properties(mailboxId, "GetMailboxAutoReplySettings", "AutoReplyEnabled", "InternalMessage", "ExternalMessage");
        }

        [HttpPost, ActionName("GetMailboxAutoReplySettings")]
        public ActionResult SaveMailboxAutoReplySettings(int mailboxId)
        {
            return SaveProperties(mailboxId, "GetMailboxAutoReplySettings", "AutoReplyEnabled", "InternalMessage", "ExternalMessage");
        }

        public ActionResult UpdatedMailboxAccountSettings(int mailboxId)
        {
            return Properties(mailboxId, "UpdatedMailboxAccountSettings", "AccountExpiryDate", "ResetPasswordOnNextLogon");
        }

        [HttpPost, ActionName("UpdatedMailboxAccountSettings")]
        public ActionResult SaveMailboxAccountSettings(int mailboxId)
        {
            return SaveProperties(mailboxId, "UpdatedMailboxAccountSettings", "AccountExpiryDate", "ResetPasswordOnNextLogon");
        }

        /// <summary>The resource mailbox dashboard's booking settings.</summary>
        [HttpPost]
        public ActionResult ResourceMailboxPolicySettings(int mailboxId)
        {
            // The GET for this widget is in the resource mailbox controller; this action saves its
            // policy fields on the mailbox record.
            return SaveProperties(mailboxId, "ResourceMailboxPolicySettings", MailboxWidgets.PolicyFields);
        }

        /// <summary>The forwarding form of resource mailboxes serves every mailbox record.</summary>
        public ActionResult UserMailboxEmailForwarding(int mailboxId)
        {
            var mailbox = Mailbox(mailboxId);
            // The resource view is rendered by its full path, with a model holding only the
            // forwarding fields.
            return PartialView("~/Views/ExchangeResourceMailbox/ResourceMailboxEmailForwarding.cshtml", new UserMailboxRecipientsModel { MailboxId = mailboxId, OrganizationMSOLId = mailbox.OrganizationMSOLId, EnableForwardAddress = mailbox.EnableForwardAddress, DeliverAndForwardEnable = mailbox.DeliverAndForwardEnable, RecipientName = mailbox.ForwardingAddress });
        }

        /// <summary>That form posts its save to the controller that rendered it.</summary>
        [HttpPost]
        public ActionResult SaveResourceMailboxEmailForwarding(int mailboxId, bool enableForwardAddress = false, bool deliverAndForwardEnable = false, string recipientName = null)
        {
            // Errors that SaveForwarding records in ModelState reach the form that the GET action
            // rebuilds.
            MailboxWidgets.SaveForwarding(ModelState, mailboxId, enableForwardAddress, deliverAndForwardEnable, recipientName);
            return UserMailboxEmailForwarding(mailboxId);
        }

        public ActionResult UserMailboxFullAccessPermissions(int mailboxId)
        {
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExgMailbox", "SaveUserMailboxFullAccessPermissions", "Mailbox.FullAccess", mailboxId));
        }

        [HttpPost]
        public ActionResult SaveUserMailboxFullAccessPermissions(int mailboxId, string[] recipientsAddresses)
        {
            // The list is saved before re-rendering, so it shows the posted entries.
            ExchangeRecords.SaveRecipients("Mailbox.FullAccess", mailboxId, recipientsAddresses);
            return UserMailboxFullAccessPermissions(mailboxId);
        }

        public ActionResult UserMailboxSendAsPermission(int mailboxId)
        {
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExgMailbox", "SaveUserMailboxSendAsPermission", "Mailbox.SendAs", mailboxId));
        }

        [HttpPost]
        public ActionResult SaveUserMailboxSendAsPermission(int mailboxId, string[] recipientsAddresses)
        {
            // The list is saved before re-rendering, so it shows the posted entries.
            ExchangeRecords.SaveRecipients("Mailbox.SendAs", mailboxId, recipientsAddresses);
            return UserMailboxSendAsPermission(mailboxId);
        }

        /// <summary>The distribution lists of the organization the mailbox is a member of.</summary>
        public ActionResult EditUserMailboxMembership(int mailboxId)
        {
            return PartialView("~/Views/ExgMailbox/EditUserMailboxMembership.cshtml", MailboxWidgets.Membership(ViewData, mailboxId));
        }

        [HttpPost]
        public ActionResult SaveUserMailboxMembership(int mailboxId, string[] recipientsAddresses)
        {
            // Membership is changed through MailboxWidgets, and then the widget is rebuilt.
            MailboxWidgets.SaveMembership(mailboxId, recipientsAddresses);
            return EditUserMailboxMembership(mailboxId);
        }

        public ActionResult ArchvieMbxSettingsWidget(int mailboxId)
        {
            MailboxWidgets.Archive(ViewData, mailboxId);
            // The view gets all its data from ViewData, which Archive sets.
            return PartialView();
        }

        /// <summary>The PST export or import requests of a mailbox ("PstRequest" records), with the form that queues one.</summary>
        private ActionResult PstRequests(int mailboxId, string requestType)
        {
            ViewBag.MailboxId = mailboxId;
            ViewBag.RequestType = requestType;
            // Only this mailbox's requests of the given type, Export or Import, are listed.
            return PartialView("PstRequests", BackendStore.List<PstRequestModel>("PstRequest").Where(r => r.MailboxId == mailboxId && r.RequestType == requestType).ToList());
        }

        private ActionResult SavePstRequest(int mailboxId, string requestType, string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                ModelState.AddModelError("FilePath", "FilePath is required");
            }
            else
            {
                // A valid path queues a new request with status "Queued" and the current time; an
                // empty path adds an error and saves nothing.
                BackendStore.Save("PstRequest", new PstRequestModel { MailboxId = mailboxId, RequestType = requestType, FilePath = filePath, Status = "Queued", CreatedOn = DateTime.Now });
            }
            // Either way, the list is rebuilt, so a newly queued request shows at once.
            return PstRequests(mailboxId, requestType);
        }

        public ActionResult CreateExchangePstExportRequest(int mailboxId)
        {
            return PstRequests(mailboxId, "Export");
        }

        [HttpPost, ActionName("CreateExchangePstExportRequest")]
        public ActionResult SaveExchangePstExportRequest(int mailboxId, string filePath)
        {
            return SavePstRequest(mailboxId, "Export", filePath);
        }

        public ActionResult CreateExchangePstImportRequest(int mailboxId)
        {
            return PstRequests(mailboxId, "Import");
        }

        [HttpPost, ActionName("CreateExchangePstImportRequest")]
        public ActionResult SaveExchangePstImportRequest(int mailboxId, string filePath)
        {
            return SavePstRequest(mailboxId, "Import", filePath);
        }

        /// <summary>The photo upload window; the dashboard opens it with the mailbox in _qv1 (Base64 of "mailboxId=N").</summary>
        public ActionResult BrowseUserPhoto(int mailboxId = 0, string _qv1 = null)
        {
            if (mailboxId == 0 && !string.IsNullOrEmpty(_qv1))
            {
                // An explicit mailboxId wins; otherwise it is read from the decoded query, and it
                // stays 0 when no parsable mailboxId is found there.
                int.TryParse(System.Web.HttpUtility.ParseQueryString(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(_qv1)))["mailboxId"], out mailboxId);
            }
            ViewBag.MailboxId = mailboxId;
            return PartialView();
        }

        [HttpPost]
        public ActionResult BrowseUserPhoto(int mailboxId, System.Web.HttpPostedFileBase photo)
        {
            ViewBag.MailboxId = mailboxId;
            // A missing or empty file adds an error and saves nothing.
            if (photo == null || photo.ContentLength == 0)
            {
                ModelState.AddModelError("photo", "Choose a photo");
                return PartialView();
            }
            var bytes = new byte[photo.ContentLength];
            photo.InputStream.Read(bytes, 0, bytes.Length);
            // The photo's id is the mailbox id, the key the dashboard reads and RemoveUserPhoto
            // deletes.
            BackendStore.Save("UserPhoto", new UserPhotoModel { UserPhotoId = mailboxId, PictuureBytes = bytes });
            ViewBag.Saved = true;
            return PartialView();
        }

        /// <summary>The CSV file of a bulk operation (its record's FileContent).</summary>
        public ActionResult Download(string value)
        {
            // Takes the first operation whose FileName equals the value exactly and that has
            // content; when there is none, the answer is not found.
            var operation = BackendStore.List<BulkOperationModel>("BulkOperation").FirstOrDefault(o => o.FileName == value && o.FileContent != null);
            if (operation == null)
            {
                return HttpNotFound();
            }
            // The stored text is encoded as UTF-8 and sent under the operation's file name.
            return File(System.Text.Encoding.UTF8.GetBytes(operation.FileContent), "text/csv", operation.FileName);
        }
    }
}
