/*
 * Manages hybrid migration batches, stored as "MigrationBatch" records, and the "MigrationUser"
 * records that tie users to a batch through its name. Every read or change goes through
 * ExchangeHybridEndpointController.Owns, either directly or via Batch, so only batches on
 * endpoints whose Office 365 organization is in the signed-in owner's scope are listed or changed.
 * Creating a batch writes one batch record with status "Queued" plus one user record per distinct
 * address. Starting and completing a batch only change its status string, and removing a batch
 * also deletes the users that match its BatchName. Endpoint fills the ViewBag fields that the
 * views share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ExchangeHybrid;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeHybridBatchesController : Controller
    {
        private const string Type = "MigrationBatch";

        /// <summary>
        /// Fills ViewBag for the endpoint header. A null name is looked up from the endpoint record
        /// only when Owns confirms it; otherwise the name stays null, so the name of another
        /// owner's endpoint is never shown.
        /// </summary>
        private void Endpoint(int endpointId, string endpointName, int o365OrganizationId, int exchangeServerRoleId)
        {
            ViewBag.EndpointId = endpointId;
            ViewBag.EndpointName = endpointName ?? (ExchangeHybridEndpointController.Owns(endpointId) ? BackendStore.Get<ExchangeEndpointModel>("HybridEndpoint", endpointId).MigrationEndpointName : null);
            ViewBag.O365OrganizationId = o365OrganizationId;
            ViewBag.O365OrganizationName = ExchangeRecords.OrganizationName(o365OrganizationId);
            ViewBag.ExchangeServerRoleId = exchangeServerRoleId;
        }

        public ActionResult Index(int endpointId = 0, string endpointName = null, int o365OrganizationId = 0, int exchangeServerRoleId = 0)
        {
            Endpoint(endpointId, endpointName, o365OrganizationId, exchangeServerRoleId);
            return View(new TemplateModel());
        }

        public ActionResult EndpointBatchList(int endpointId = 0, string name = null, int o365OrganizationId = 0, int exchangeServerRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            Endpoint(endpointId, null, o365OrganizationId, exchangeServerRoleId);
            ViewBag.Name = name;
            var model = new MigrationBatchListModel();
            // Owns is evaluated inside the filter, so an endpoint out of scope yields no batches.
            // The name filter is a case-insensitive substring test on Identity, and a null
            // Identity counts as empty.
            var batches = BackendStore.List<MigrationBatchModel>(Type).Where(b => b.EndpointId == endpointId && ExchangeHybridEndpointController.Owns(endpointId) && (string.IsNullOrEmpty(name) || (b.Identity ?? "").IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0));
            model.MigrationBatches = ListPage.Of(model, batches, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddEndpointBatch(int endpointId, string endpointName, int o365OrganizationId, int exchangeServerRoleId)
        {
            Endpoint(endpointId, endpointName, o365OrganizationId, exchangeServerRoleId);
            return PartialView(new NewMigrationBatchModel { EndpointId = endpointId, EndpointName = endpointName, O365OrganizationId = o365OrganizationId, ExchangeServerRoleId = exchangeServerRoleId });
        }

        /// <summary>Queues a batch that moves the chosen users on (onboarding) or off (offboarding) Office 365.</summary>
        [HttpPost]
        public ActionResult AddEndpointBatch(NewMigrationBatchModel batch)
        {
            Endpoint(batch.EndpointId, batch.EndpointName, batch.O365OrganizationId, batch.ExchangeServerRoleId);
            // The response is a script for the client to run. The message is JSON-serialized so
            // that quotes in it cannot break the script string.
            if (!ExchangeHybridEndpointController.Owns(batch.EndpointId))
            {
                return JavaScript("Layout.ShowPopupStatusMsg(" + Newtonsoft.Json.JsonConvert.SerializeObject("Endpoint not found") + ", false);");
            }
            // Drops blank entries and collapses exact duplicates, so TotalCount counts each
            // address once.
            var users = (batch.RecipientsAddresses ?? new string[0]).Where(u => !string.IsNullOrWhiteSpace(u)).Distinct().ToList();
            if (users.Count == 0)
            {
                return JavaScript("Layout.ShowPopupStatusMsg(" + Newtonsoft.Json.JsonConvert.SerializeObject("Select the users to migrate") + ", false);");
            }
            // Any BatchType other than exactly "Offboarding" is treated as onboarding.
            var offboarding = batch.BatchType == "Offboarding";
            // Without a name, one is built from the endpoint name, a dash and the local time
            // formatted as yyyyMMddHHmmss.
            var name = string.IsNullOrWhiteSpace(batch.BatchName) ? batch.EndpointName + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") : batch.BatchName;
            // Offboarding runs from Office 365 to the endpoint and onboarding runs the other way.
            // BatchDirection and IsOffBoarding record the same choice, and CreationDateTime uses
            // the sortable "s" format.
            BackendStore.Save(Type, new MigrationBatchModel
            {
                EndpointId = batch.EndpointId,
                Identity = name,
                Status = "Queued",
                BatchDirection = offboarding ? "Offboarding" : "Onboarding",
                IsOffBoarding = offboarding,
                TotalCount = users.Count,
                OwnerName = SessionObjects.UserName,
                CreatedBy = SessionObjects.UserName,
                CreationDateTime = DateTime.Now.ToString("s"),
                SourceEndPoint = offboarding ? "Office 365" : batch.EndpointName,
                TargetEndPoint = offboarding ? batch.EndpointName : "Office 365",
                TargetDeliveryDomain = batch.TargetDeliveryDomain
            });
            // Users are tied to the batch by its name, not its id, which is why the removal and
            // user-list actions match on BatchName.
            foreach (var user in users)
            {
                BackendStore.Save("MigrationUser", new MigrationUserModel { BatchName = name, O365OrganizationId = batch.O365OrganizationId, Username = user, StatusWithError = "Queued" });
            }
            // On success the dialog is closed and the page is reloaded to show the new batch.
            return JavaScript("Layout.CloseModelDialog(); location.reload();");
        }

        /// <summary>The organizations on an Exchange server role, for the add form's organization list.</summary>
        public ActionResult GetServerOrganizationsJson(int serverRoleId = 0)
        {
            // Limited to the owner's organizations; records that lack a numeric ServerRoleId never
            // match.
            var organizations = OwnerScope.Organizations<Newtonsoft.Json.Linq.JObject>().Where(o => (int?)o["ServerRoleId"] == serverRoleId);
            return Json(organizations.Select(o => new AyncComboboxDataOptionModel { Value = (string)o["OrganizationId"], DisplayName = (string)o["OrganizationName"] }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The batch of that name on an endpoint of the signed-in owner or of a user below it.</summary>
        private MigrationBatchModel Batch(string identity)
        {
            // Takes the first match in stored order, so when two owned batches share a name, the
            // later one is never reached.
            return BackendStore.List<MigrationBatchModel>(Type).FirstOrDefault(b => b.Identity == identity && ExchangeHybridEndpointController.Owns(b.EndpointId));
        }

        /// <summary>Sets the batch's status: "Syncing" to resume, "Completing" to complete.</summary>
        private ActionResult SetStatus(string identity, string status)
        {
            var batch = Batch(identity);
            if (batch == null)
            {
                return Json(new { ErrorDescription = "Batch not found" });
            }
            // Only the status string changes; the counts and the user records are left as they
            // are.
            batch.Status = status;
            BackendStore.Save(Type, batch);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult StartBatch(string identity)
        {
            return SetStatus(identity, "Syncing");
        }

        [HttpPost]
        public ActionResult CompleteBatch(string identity)
        {
            return SetStatus(identity, "Completing");
        }

        [HttpPost]
        public ActionResult RemoveBatch(string identity)
        {
            var batch = Batch(identity);
            if (batch == null)
            {
                return Json(new { ErrorDescription = "Batch not found" });
            }
            // Deletes the batch record and then every user whose BatchName equals identity.
            BackendStore.Delete(Type, batch.MigrationBatchId);
            foreach (var user in BackendStore.List<MigrationUserModel>("MigrationUser").Where(u => u.BatchName == identity))
            {
                BackendStore.Delete("MigrationUser", user.MigrationUserId);
            }
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult BatchUsersIndex(string batchName, int endpointId = 0, string endpointName = null, int o365OrganizationId = 0, int exchangeServerRoleId = 0)
        {
            Endpoint(endpointId, endpointName, o365OrganizationId, exchangeServerRoleId);
            ViewBag.BatchName = batchName;
            return View(new TemplateModel());
        }

        public ActionResult BatchUsersList(string batchName = null, string name = null, int o365OrganizationId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // batchName takes precedence over name; both are query keys for the same batch.
            name = batchName ?? name;
            ViewBag.Name = name;
            ViewBag.O365OrganizationId = o365OrganizationId;
            var model = new MigrationUserListModel();
            // Users are listed only when Batch finds an owned batch of that name; otherwise the
            // list is empty.
            var users = Batch(name) == null ? new List<MigrationUserModel>() : BackendStore.List<MigrationUserModel>("MigrationUser").Where(u => u.BatchName == name).ToList();
            model.MigrationUsers = ListPage.Of(model, users, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult RemoveBatchUser(string username, string batchName)
        {
            // The ownership check comes first. Every row for that username in the batch is then
            // removed, duplicates included.
            if (Batch(batchName) == null)
            {
                return Json(new { ErrorDescription = "Batch not found" });
            }
            foreach (var user in BackendStore.List<MigrationUserModel>("MigrationUser").Where(u => u.Username == username && u.BatchName == batchName))
            {
                BackendStore.Delete("MigrationUser", user.MigrationUserId);
            }
            return Json(new { ErrorDescription = "" });
        }
    }
}
