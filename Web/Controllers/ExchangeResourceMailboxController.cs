using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Room and equipment mailboxes: the "Mailbox" records of those types.</summary>
    public class ExchangeResourceMailboxController : Controller
    {
        private const string Type = "Mailbox";

        private static bool IsResource(ExgMailboxModel mailbox)
        {
            return mailbox.MailboxType == "roommailbox" || mailbox.MailboxType == "equipmentmailbox";
        }

        private ExgMailboxModel Mailbox(int mailboxId)
        {
            return BackendStore.Get<ExgMailboxModel>(Type, mailboxId) ?? new ExgMailboxModel { MailboxId = mailboxId };
        }

        /// <summary>The breadcrumbs and the organization list open the resource mailbox list as ExchangeResourceMailbox?orgId= (or organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0)
        {
            return RedirectToAction("ListMailboxes", new { organizationId = organizationId > 0 ? organizationId : orgId });
        }

        public ActionResult ListMailboxes(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new ExchangeResourceMailboxesModel();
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
            mailbox.IsDisabled = !mailbox.IsDisabled;
            BackendStore.Save(Type, mailbox);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteResourceMailbox(int mailboxId)
        {
            BackendStore.Delete(Type, mailboxId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The dashboard with its send-on-behalf, forwarding and out-policy tabs (the other tabs have no views in the first commit).</summary>
        public ActionResult MailboxDashboard(int mailboxId)
        {
            var mailbox = BackendStore.Get<ExgMailboxModel>(Type, mailboxId);
            if (mailbox == null)
            {
                return HttpNotFound();
            }
            ViewBag.ShowSendOnBehalfUsersTab = true;
            ViewBag.ShowForwardingAddressTab = true;
            ViewBag.ShowOutPolicyTab = true;
            foreach (var tab in new[] { "GeneralProperties", "AdvancedProperties", "Membership", "EmailAddress", "FullAccessPermission", "SendAsPermission", "AcceptedSenders", "RejectedSenders", "ArchiveMailboxSettings", "MailboxPolicySettings", "Delegates", "BookInPolicy", "RequestInPolicy" })
            {
                ViewData["Show" + tab + "Tab"] = false;
            }
            return View(new ExchangeResourceMailboxDashboardModel { MailboxId = mailboxId, MailboxDetails = mailbox, MailboxStats = BackendStore.Get<ExchangeMailboxStatsModel>(Type, mailboxId) });
        }

        private UserMailboxRecipientsModel Recipients(int mailboxId, string listName)
        {
            var mailbox = Mailbox(mailboxId);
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
            return PartialView("ResourceMailboxSendOnBehalf", Recipients(mailboxId, "Mailbox.SendOnBehalf"));
        }

        public ActionResult ResourceOutPolicy(int mailboxId)
        {
            return PartialView(Recipients(mailboxId, "ResourceMailbox.OutPolicy"));
        }

        [HttpPost]
        public ActionResult SaveResourceOutPolicy(int mailboxId, string[] recipientsAddresses, bool isAllSender = false)
        {
            ExchangeRecords.SaveRecipients("ResourceMailbox.OutPolicy", mailboxId, isAllSender ? null : recipientsAddresses);
            return PartialView("ResourceOutPolicy", Recipients(mailboxId, "ResourceMailbox.OutPolicy"));
        }

        public ActionResult ResourceMailboxEmailForwarding(int mailboxId)
        {
            return PartialView(Recipients(mailboxId, null));
        }

        [HttpPost]
        public ActionResult SaveResourceMailboxEmailForwarding(int mailboxId, bool enableForwardAddress = false, bool deliverAndForwardEnable = false, string recipientName = null)
        {
            if (enableForwardAddress && string.IsNullOrWhiteSpace(recipientName))
            {
                ModelState.AddModelError("RecipientName", "The forwarding address is required");
            }
            else
            {
                var mailbox = Mailbox(mailboxId);
                mailbox.EnableForwardAddress = enableForwardAddress;
                mailbox.DeliverAndForwardEnable = enableForwardAddress && deliverAndForwardEnable;
                mailbox.ForwardingAddress = enableForwardAddress ? recipientName : null;
                BackendStore.Save(Type, mailbox);
            }
            return PartialView("ResourceMailboxEmailForwarding", Recipients(mailboxId, null));
        }
    }
}
