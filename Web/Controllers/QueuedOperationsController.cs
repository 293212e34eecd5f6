/*
 * Shows the scheduled tasks whose OwnerId is the session's ConditionLoginedUserId, and lets that
 * owner authorize or cancel a task that waits for authorization. Every read goes through the same
 * owner filter, so the id of another owner's task behaves as missing. Both changes go through
 * SetStatus, which changes a task only from the waitingforauthorization state and writes the two
 * status fields together.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.QueuedOperation;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class QueuedOperationsController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The scheduled tasks of the signed-in owner; with refreshRow, the one task of that id.</summary>
        public ActionResult ListQueuedOperations(int? id, int currentPage = 1, string sortBy = "DateRequested", string sortOrder = "desc")
        {
            // id narrows the list to one task, so a single grid row can be refreshed.
            var operations = BackendStore.List<QueuedOperationDetailModel>("QueuedOperation")
                .Where(o => o.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || o.QueuedOperationId == id));
            var model = new QueuedOperationsModel();
            model.QueuedOperations = ListPage.Of(model, operations, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult QueuedOperationDetail(int id)
        {
            var operation = Find(id);
            // A task that is missing or belongs to another owner gives 404.
            return operation == null ? (ActionResult)HttpNotFound() : PartialView(operation);
        }

        /// <summary>Authorizes a task that waits for it: the backend then queues it.</summary>
        [HttpPost]
        public ActionResult StartOperation(int id)
        {
            return SetStatus(id, "queued", "Queued");
        }

        [HttpPost]
        public ActionResult CancelOperation(int id)
        {
            return SetStatus(id, "cancelled", "Cancelled");
        }

        private ActionResult SetStatus(int id, string operationStatus, string status)
        {
            var operation = Find(id);
            // Only a task still waiting for authorization may change. A second start or cancel, a
            // task in any other state, and another owner's task all get the same message.
            if (operation == null || operation.OperationStatus != "waitingforauthorization")
            {
                return Json(new { ErrorDescription = Localizer.T("qoperation-manager", "OperationNotWaiting") });
            }
            // OperationStatus takes the state value and Status its display text; both are set
            // before the one save.
            operation.OperationStatus = operationStatus;
            operation.Status = status;
            BackendStore.Save("QueuedOperation", operation);
            // An empty ErrorDescription is the success signal the caller reads.
            return Json(new { ErrorDescription = "" });
        }

        private static QueuedOperationDetailModel Find(int id)
        {
            var operation = BackendStore.Get<QueuedOperationDetailModel>("QueuedOperation", id);
            return operation != null && operation.OwnerId == SessionObjects.ConditionLoginedUserId ? operation : null;
        }
    }
}
