/*
 * Serves room and equipment mailboxes, which are "Mailbox" records told apart from user mailboxes
 * by MailboxType. The list and the dashboard filter through IsResource. The widgets reuse the
 * mailbox dashboard's shared views and MailboxWidgets helpers, and the generic property forms name
 * ExgMailbox actions. The resource-only lists (delegates, book-in and in-policy users,
 * out-of-policy, send-on-behalf) are read and saved here. Each save writes the list first and then
 * renders the same widget, so the answer reflects the post.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Room and equipment mailboxes: the "Mailbox" records of those types.</summary>
    public class ExchangeResourceMailboxController : Controller
    {
        /// <summary>
        /// The record type under which these mailboxes are stored; user mailboxes are kept under
        /// the same type.
        /// </summary>
        private const string Type = "Mailbox";

        private static bool IsResource(ExgMailboxModel mailbox)
        {
            // Only these two exact lowercase values count as resources; any other value, including
            // other casings or null, does not.
            return mailbox.MailboxType == "roommailbox" || mailbox.MailboxType == "equipmentmailbox";
        }

        private ExgMailboxModel Mailbox(int mailboxId)
        {
            // An unknown id yields a model with only MailboxId set, so the widgets render empty
            // fields instead of failing on null.
            return BackendStore.Get<ExgMailboxModel>(Type, mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
        }

        /// <summary>The breadcrumbs and the organization list open the resource mailbox list as ExchangeResourceMailbox?orgId= (or organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0)
        {
            // organizationId wins when it is positive, otherwise orgId is used; with neither, the
            // list opens for organization 0.
            return RedirectToAction("ListMailboxes", new { organizationId = organizationId > 0 ? organizationId : orgId });
        }

        public ActionResult ListMailboxes(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new ExchangeResourceMailboxesModel();
            // ListPage.Of receives the model, the filtered records and the paging and sort
            // arguments, and its result becomes the page of mailboxes shown.
            model.Mailboxes = ListPage.Of(model, BackendStore.List<ExgMailboxModel>(Type).Where(m => m.OrganizationId == organizationId && IsResource(m)), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult EnDisableMailbox(int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>(Type, mailboxId);
            if (mailbox == null)
            {
                return Json(new { ErrorDescription = "Mailbox not found" });
            }
            // Each post flips the flag, so two posts restore it; only IsDisabled is named in the
            // save.
            mailbox.IsDisabled = !mailbox.IsDisabled;
            MailboxWidgets.Save(mailbox, "IsDisabled");
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteResourceMailbox(int mailboxId)
        {
            // Nothing is looked up first, and the answer reports no error whatever the id.
            BackendStore.Delete(Type, mailboxId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The dashboard; the archive tab needs the Exchange server's own mailbox (not Office 365, not remote).</summary>
        public ActionResult MailboxDashboard(int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>(Type, mailboxId);
            if (mailbox == null)
            {
                return HttpNotFound();
            }
            foreach (var tab in new[] { "GeneralProperties", "AdvancedProperties", "Membership", "EmailAddress", "SendOnBehalfUsers", "FullAccessPermission", "SendAsPermission", "AcceptedSenders", "RejectedSenders", "ForwardingAddress", "MailboxPolicySettings", "Delegates", "OutPolicy", "BookInPolicy", "RequestInPolicy" })
            {
                // Every tab follows IsResource, so a user mailbox opened here gets none of them.
                ViewData["Show" + tab + "Tab"] = IsResource(mailbox);
            }
            // A resource mailbox with no OrganizationMSOLId and IsRemoteMailbox false shows the
            // archive tab; having either one hides it.
            ViewBag.ShowArchiveMailboxSettingsTab = IsResource(mailbox) && string.IsNullOrEmpty(mailbox.OrganizationMSOLId) && !mailbox.IsRemoteMailbox;
            // Statistics are read with the same record type and id as the mailbox itself.
            return View(new ExchangeResourceMailboxDashboardModel { MailboxId = mailboxId, MailboxDetails = mailbox, MailboxStats = BackendStore.Get<ExchangeMailboxStatsModel>(Type, mailboxId) });
        }

        private UserMailboxRecipientsModel Recipients(int mailboxId, string listName)
        {
            var mailbox = Mailbox(mailboxId);
            // One model serves the recipient lists and the forwarding form, so it always carries
            // the forwarding fields alongside the named list.
            return new UserMailboxRecipientsModel
            {
                MailboxId = mailboxId,
                OrganizationMSOLId = mailbox.OrganizationMSOLId,
                ExchangeRecipients = ExchangeRecords.Recipients(listName, mailboxId),
                EnableForwardAddress = mailbox.EnableForwardAddress,
                DeliverAndForwardEnable = mailbox.DeliverAndForwardEnable,
                RecipientName = mailbox.ForwardingAddress
            };
        }

        public ActionResult ResourceMailboxSendOnBehalf(int mailboxId)
        {
            return PartialView(Recipients(mailboxId, "Mailbox.SendOnBehalf"));
        }

        [HttpPost]
        public ActionResult SaveResourceMailboxSendOnBehalf(int mailboxId, string[] recipientsAddresses)
        {
            ExchangeRecords.SaveRecipients("Mailbox.SendOnBehalf", mailboxId, recipientsAddresses);
            // The list is saved before the model is rebuilt, so the re-rendered widget shows the
            // new entries.
            return PartialView("ResourceMailboxSendOnBehalf", Recipients(mailboxId, "Mailbox.SendOnBehalf"));
        }

        public ActionResult ResourceOutPolicy(int mailboxId)
        {
            return PartialView(Recipients(mailboxId, "ResourceMailbox.OutPolicy"));
        }

        [HttpPost]
        public ActionResult SaveResourceOutPolicy(int mailboxId, string[] recipientsAddresses, bool isAllSender = false)
        {
            // Choosing all senders passes null in place of the posted addresses.
            ExchangeRecords.SaveRecipients("ResourceMailbox.OutPolicy", mailboxId, isAllSender ? null : recipientsAddresses);
            return PartialView("ResourceOutPolicy", Recipients(mailboxId, "ResourceMailbox.OutPolicy"));
        }

        public ActionResult ResourceMailboxEmailForwarding(int mailboxId)
        {
            // The forwarding form uses only the forwarding fields, so no list name is given.
            return PartialView(Recipients(mailboxId, null));
        }

        [HttpPost]
        public ActionResult SaveResourceMailboxEmailForwarding(int mailboxId, bool enableForwardAddress = false, bool deliverAndForwardEnable = false, string recipientName = null)
        {
            // SaveForwarding receives ModelState, so any errors it records reach the re-rendered
            // form, which reloads its values from the record.
            MailboxWidgets.SaveForwarding(ModelState, mailboxId, enableForwardAddress, deliverAndForwardEnable, recipientName);
            return PartialView("ResourceMailboxEmailForwarding", Recipients(mailboxId, null));
        }

        /// <summary>The general, advanced and e-mail address widgets are the mailbox dashboard's (their posts save the same record).</summary>
        private ActionResult Properties(int mailboxId, string action, params string[] fields)
        {
            // The widget is described by a controller name, an action and a field list, and the
            // mailbox is the view's model.
            MailboxWidgets.Fields(ViewData, "ExgMailbox", action, fields);
            return PartialView("MailboxProperties", Mailbox(mailboxId));
        }

        public ActionResult EditResourceMailboxGeneralProperties(int mailboxId)
        {
            // These action names are ExgMailbox's, and that controller holds a POST action for
            // each of them.
            return Properties(mailboxId, "EditUserMailboxGeneralProperties", MailboxWidgets.GeneralFields);
        }

        public ActionResult EditResourceMailboxAdvancedProperties(int mailboxId)
        {
            return Properties(mailboxId, "EditUserMailboxAdvancedProperties", MailboxWidgets.AdvancedFields);
        }

        public ActionResult EditResourceMailboxEmailAddresses(int mailboxId)
        {
            return Properties(mailboxId, "EditUserMailboxEmailAddresses", MailboxWidgets.EmailAddressFields);
        }

        /// <summary>The booking settings of the room or equipment.</summary>
        public ActionResult ResourceMailboxPolicySettings(int mailboxId)
        {
            // The POST for this action is in ExgMailbox, which saves the same policy fields on the
            // same record.
            return Properties(mailboxId, "ResourceMailboxPolicySettings", MailboxWidgets.PolicyFields);
        }

        public ActionResult EditResourceMailboxMembership(int mailboxId)
        {
            // The membership view is rendered by its full path; MailboxWidgets.Membership fills
            // ViewData and builds the model.
            return PartialView("~/Views/ExgMailbox/EditUserMailboxMembership.cshtml", MailboxWidgets.Membership(ViewData, mailboxId));
        }

        public ActionResult ResourceMailboxFullAccessPermissions(int mailboxId)
        {
            // The widget names ExgMailbox's save action, so changes to the full access list are
            // posted to that controller.
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExgMailbox", "SaveUserMailboxFullAccessPermissions", "Mailbox.FullAccess", mailboxId));
        }

        public ActionResult ResourceMailboxSendAsPermission(int mailboxId)
        {
            // The same holds for send-as: its save action belongs to ExgMailbox.
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExgMailbox", "SaveUserMailboxSendAsPermission", "Mailbox.SendAs", mailboxId));
        }

        /// <summary>The mailbox dashboard's sender lists serve the resource mailbox (their posts save the same lists).</summary>
        public ActionResult ResourceMailboxAcceptedSenders(int mailboxId)
        {
            // The shared view is given the local Recipients model, so it also carries this
            // mailbox's forwarding fields.
            return PartialView("~/Views/ExgMailbox/UserMailboxAcceptedSenders.cshtml", Recipients(mailboxId, "Mailbox.AcceptedSenders"));
        }

        public ActionResult ResourceMailboxRejectedSenders(int mailboxId)
        {
            return PartialView("~/Views/ExgMailbox/UserMailboxRejectedSenders.cshtml", Recipients(mailboxId, "Mailbox.RejectedSenders"));
        }

        /// <summary>Those views post their save to the controller that rendered them.</summary>
        [HttpPost]
        public ActionResult SaveUserMailboxAcceptedSenders(int mailboxId, string[] recipientsAddresses, bool isAllSender = false)
        {
            // Choosing all senders stores null; the GET action is then called directly, so the
            // answer is the widget rebuilt from the stored list.
            ExchangeRecords.SaveRecipients("Mailbox.AcceptedSenders", mailboxId, isAllSender ? null : recipientsAddresses);
            return ResourceMailboxAcceptedSenders(mailboxId);
        }

        [HttpPost]
        public ActionResult SaveUserMailboxRejectedSenders(int mailboxId, string[] recipientsAddresses, bool isAllSender = false)
        {
            ExchangeRecords.SaveRecipients("Mailbox.RejectedSenders", mailboxId, isAllSender ? null : recipientsAddresses);
            return ResourceMailboxRejectedSenders(mailboxId);
        }

        public ActionResult ArchvieMbxSettingsWidget(int mailboxId)
        {
            // Archive fills ViewData for the view, and no model is passed.
            MailboxWidgets.Archive(ViewData, mailboxId);
            return PartialView("~/Views/ExgMailbox/ArchvieMbxSettingsWidget.cshtml");
        }

        /// <summary>The users who may accept or decline booking requests.</summary>
        public ActionResult ResourceBookingDelagates(int mailboxId)
        {
            // Unlike the permission widgets above, these name this controller, so their saves
            // arrive at the actions below.
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExchangeResourceMailbox", "SaveResourceBookingDelagates", "ResourceMailbox.Delegates", mailboxId));
        }

        [HttpPost]
        public ActionResult SaveResourceBookingDelagates(int mailboxId, string[] recipientsAddresses)
        {
            // Saved before re-rendering, so the widget lists the posted delegates.
            ExchangeRecords.SaveRecipients("ResourceMailbox.Delegates", mailboxId, recipientsAddresses);
            return ResourceBookingDelagates(mailboxId);
        }

        /// <summary>The users whose requests are booked without a delegate's approval.</summary>
        public ActionResult ResourceBookInPolicy(int mailboxId)
        {
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExchangeResourceMailbox", "SaveResourceBookInPolicy", "ResourceMailbox.BookInPolicy", mailboxId));
        }

        [HttpPost]
        public ActionResult SaveResourceBookInPolicy(int mailboxId, string[] recipientsAddresses)
        {
            // The list is replaced by the posted addresses, then the widget is rebuilt from
            // storage.
            ExchangeRecords.SaveRecipients("ResourceMailbox.BookInPolicy", mailboxId, recipientsAddresses);
            return ResourceBookInPolicy(mailboxId);
        }

        /// <summary>The users whose in-policy requests go to a delegate for approval.</summary>
        public ActionResult ResourceInPolicy(int mailboxId)
        {
            return PartialView("RecipientList", MailboxWidgets.Recipients("ExchangeResourceMailbox", "SaveResourceInPolicy", "ResourceMailbox.InPolicy", mailboxId));
        }

        [HttpPost]
        public ActionResult SaveResourceInPolicy(int mailboxId, string[] recipientsAddresses)
        {
            // The list is replaced by the posted addresses, then the widget is rebuilt from
            // storage.
            ExchangeRecords.SaveRecipients("ResourceMailbox.InPolicy", mailboxId, recipientsAddresses);
            return ResourceInPolicy(mailboxId);
        }
    }
}
