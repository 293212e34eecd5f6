/*
 * Manages an organization's "ResponseQueue" records and fills the queue form's comboboxes: call
 * actions, queues, and response groups offered as agents. Both form paths, the GET and a refused
 * POST, go through Prepare. It reloads the organization's name, owner and server and turns
 * RecipientsAddresses into the recipient rows the form lists. SkypeResponseGroupController also
 * receives the form's post and saves through this controller's AddResponseQueue.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The response group queues of an organization's Skype service.</summary>
    public class SkypeResponseQueuesController : Controller
    {
        internal const string Type = "ResponseQueue";

        /// <summary>What a queue does with a call on timeout or overflow.</summary>
        private static readonly string[] CallActions = { "Terminate", "TransferToQueue", "TransferToUri", "TransferToVoicemailUri", "TransferToPstn" };

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListSkypeResponseQueues(int organizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null, int responseQueueId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new SkypeQueueListModel();
            // A responseQueueId of 0 lists all of the organization's queues; any other id narrows
            // the list to that one queue.
            var queues = BackendStore.List<SkypeQueueModel>(Type).Where(q => q.OrganizationId == organizationId && (responseQueueId == 0 || q.ResponseQueueId == responseQueueId));
            model.SkypeQueues = ListPage.Of(model, queues, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpGet]
        public ActionResult AddResponseQueue(int organizationId = 0, int responseQueueId = 0)
        {
            // Id 0 gives a new queue for the organization; any other id loads the stored queue.
            var queue = responseQueueId == 0 ? new SkypeQueueModel { OrganizationId = organizationId } : BackendStore.Get<SkypeQueueModel>(Type, responseQueueId);
            return PartialView(Prepare(queue));
        }

        /// <summary>Saves a queue of the response queue form (Views/SkypeResponseQueues/AddResponseQueue): its Ajax.BeginForm gives "SkypeResponseGroup" as route values, so it posts to this controller.</summary>
        [HttpPost]
        public ActionResult AddResponseQueue(SkypeQueueModel queue)
        {
            // Queue names must be unique within the organization, compared with case. The id test
            // lets a queue keep its own name when it is edited. For example, saving queue 5 as
            // "Sales" passes if only queue 5 has that name, but fails if queue 8 of the same
            // organization does.
            if (BackendStore.List<SkypeQueueModel>(Type).Any(q => q.OrganizationId == queue.OrganizationId && q.ResponseQueueName == queue.ResponseQueueName && q.ResponseQueueId != queue.ResponseQueueId))
            {
                ModelState.AddModelError("ResponseQueueName", Localizer.T("add-responsequeue", "QueueNameInUse"));
            }
            if (!ModelState.IsValid)
            {
                // The full view path is given because this action may run on
                // SkypeResponseGroupController, and that controller's own view folder would be
                // searched otherwise.
                return PartialView("~/Views/SkypeResponseQueues/AddResponseQueue.cshtml", Prepare(queue));
            }
            // The display rows built by Prepare are not stored; the agents stay in
            // RecipientsAddresses.
            queue.ExchangeRecipients = null;
            BackendStore.Save(Type, queue);
            return Content("<script>Layout.CloseModelDialog(); SkypeResponseQueues.Refresh();</script>");
        }

        [HttpPost]
        public ActionResult DeleteSkypeQueue(int responseQueueId)
        {
            BackendStore.Delete(Type, responseQueueId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-responsequeues", "QueueDeleted") });
        }

        public ActionResult GetResponseGroupCallActions()
        {
            // Each action is sent with its localized label, and the action name itself is the
            // localization key.
            return Json(CallActions.Select(a => new AyncComboboxDataOptionModel { Value = a, DisplayName = Localizer.T("add-responsequeue", a) }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetSkypeQueues(int organizationId = 0)
        {
            var queues = BackendStore.List<SkypeQueueModel>(Type).Where(q => q.OrganizationId == organizationId);
            // Queues are offered by name, which also serves as the value, so a choice refers to a
            // queue by its name.
            return Json(queues.Select(q => new AyncComboboxDataOptionModel { Value = q.ResponseQueueName, DisplayName = q.ResponseQueueName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The response groups of the organization, offered as the queue's agents.</summary>
        public ActionResult GetResponseGroups(int organizationId = 0)
        {
            var groups = BackendStore.List<SkypeGroupModel>("ResponseGroup").Where(g => g.OrganizationId == organizationId);
            return Json(groups.Select(g => new AyncComboboxDataOptionModel { Value = g.ResponseGroupName, DisplayName = g.ResponseGroupName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The queue's organization, owner and server, and its agents as the form lists them.</summary>
        internal static SkypeQueueModel Prepare(SkypeQueueModel queue)
        {
            // A missing organization becomes an empty JSON object, so the name is null and the
            // owner and server default to 0.
            var organization = BackendStore.Get<JObject>("Organization", queue.OrganizationId) ?? new JObject();
            queue.OrganizationName = (string)organization["OrganizationName"];
            queue.OwnerId = (int?)organization["OwnerId"] ?? 0;
            queue.ServerRoleId = (int?)organization["ServerRoleId"] ?? 0;
            // Each address is listed with itself as the display name.
            queue.ExchangeRecipients = (queue.RecipientsAddresses ?? new List<string>()).Select(a => new SkypeWorkflowRecipientModel { EmailAddress = a, DisplayName = a }).ToList();
            return queue;
        }
    }
}
