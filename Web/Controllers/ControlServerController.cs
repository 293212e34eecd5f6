/*
 * Manages control servers and the scheduled operations each runs, all kept as BackendStore
 * records. A task record ties a control server to an operation, either for one provisioning server
 * (id above 0) or as a general operation (id 0). Tasks loads a server's records, and Operations
 * joins them onto the full operation catalogue to mark which operations are configured for the
 * server in view and which are used elsewhere. Saving replaces the view's set by deleting and
 * re-adding records, and the provisioning server listing is derived from the tasks alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ControlServer;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Control servers ("ControlServer" records), the provisioning servers each manages and the operations it runs
    /// ("ControlServerTask" records: one per control server, provisioning server (0 = general) and operation).</summary>
    public class ControlServerController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListControlServers(int CurrentPage = 1, string SortBy = "FriendlyName", string SortOrder = "asc")
        {
            var model = new ControlServersModel();
            // Every control server is handed to ListPage.Of with the model and the paging and sort
            // arguments.
            model.ControlServers = ListPage.Of(model, BackendStore.List<ControlServerModel>("ControlServer"), CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult GetControlServers()
        {
            // Combobox options use the id as value and the friendly name as text; AllowGet lets a
            // GET request receive the JSON.
            return Json(BackendStore.List<ControlServerModel>("ControlServer")
                .Select(c => new AyncComboboxDataOptionModel { Value = c.ControlServerId.ToString(), DisplayName = c.FriendlyName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The add form's user autocomplete: the user list's own.</summary>
        public ActionResult GetAllUsers(string term)
        {
            // A redirect, so the browser fetches the user controller's GetAllUsers with the same
            // term.
            return RedirectToAction("GetAllUsers", "User", new { term });
        }

        public ActionResult ControlServerDetails(int controlServerId = 0)
        {
            var model = BackendStore.Get<ControlServerModel>("ControlServer", controlServerId);
            if (model == null) return HttpNotFound();
            return PartialView(model);
        }

        public ActionResult AddControlServer(int controlServerId = 0, bool adCredentials = false)
        {
            var model = BackendStore.Get<ControlServerModel>("ControlServer", controlServerId);
            if (model == null) return HttpNotFound();
            // The flag can only be turned on here, either from the stored value or from the query.
            model.IsAdGroupAuthEnabled = model.IsAdGroupAuthEnabled || adCredentials;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult SetControlServer(ControlServerModel model)
        {
            // Only an existing control server can be saved; nothing changes when it or a required
            // field is missing.
            var saved = BackendStore.Get<ControlServerModel>("ControlServer", model.ControlServerId);
            if (saved == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("control-server", "ControlServerNotFound") });
            }
            if (string.IsNullOrWhiteSpace(model.FriendlyName) || string.IsNullOrWhiteSpace(model.Url))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("control-server", "RequiredFieldsMissing") });
            }
            saved.FriendlyName = model.FriendlyName;
            saved.ControlServerIP = model.ControlServerIP;
            saved.Url = model.Url;
            // A null UserName keeps the stored one, while ControlServerIP is overwritten even when
            // empty.
            saved.UserName = model.UserName ?? saved.UserName;
            // An unchecked post leaves the stored AD flag and AD user name as they were; a checked
            // one sets both.
            if (model.IsAdGroupAuthEnabled)
            {
                saved.IsAdGroupAuthEnabled = true;
                saved.AdUserName = model.AdUserName;
            }
            BackendStore.Save("ControlServer", saved);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("control-server", "ControlServerSaved") });
        }

        public ActionResult ManageControlServerIndex(int controlServerId = 0)
        {
            var model = BackendStore.Get<ControlServerModel>("ControlServer", controlServerId);
            if (model == null) return HttpNotFound();
            ViewBag.AllServers = model.ForAllProvisioningServers;
            return View(model);
        }

        public ActionResult ManageControlServersList(ControlServersConfiguredOperationSearchModel search, int CurrentPage = 1)
        {
            // Only tasks bound to a provisioning server; general tasks (id 0) are left out of this
            // list.
            var tasks = Tasks(search.ControlServerId).Where(t => t.ProvisioningServerId > 0).ToList();
            var operations = BackendStore.List<ControlServersConfiguredOperationModel>("ControlServerOperation");
            // One row per provisioning server that has tasks, listing its operations' display
            // names. A missing server record gives an empty model, so its name and IP are blank.
            // An operation id with no catalogue entry adds a null name.
            var rows = tasks.GroupBy(t => t.ProvisioningServerId).Select(g =>
            {
                var server = BackendStore.Get<ServerModel>("Server", g.Key) ?? new ServerModel();
                return new ControlServers2ProvisioningServerModel
                {
                    ControlServerId = search.ControlServerId,
                    ServerId = g.Key,
                    ProvisioningServerId = g.Key,
                    ProvisioningServerDisplayName = server.DisplayName,
                    ProvisioningServerIP = server.ServerIp,
                    TaskNameString = g.Select(t => operations.Where(o => o.ControlServerOperationId == t.ControlServerOperationId).Select(o => o.OperationDisplayName).FirstOrDefault()).ToList()
                };
            }).ToList();
            // The whole list is returned; CurrentPage is passed through for the view.
            return PartialView(new ControlServers2ProvisioningServersModel { ControlServerId = search.ControlServerId, ControlServers2ProvisioningServers = rows, CurrentPage = CurrentPage });
        }

        public ActionResult AddProvisioningServer(int controlServerId = 0, int provisioningServerId = 0)
        {
            var model = BackendStore.Get<ControlServerModel>("ControlServer", controlServerId);
            if (model == null) return HttpNotFound();
            model.ProvisioningServerId = provisioningServerId;
            // Tells the view whether any provisioning server already has tasks on this control
            // server.
            model.IsAnyServerConfigured = Tasks(controlServerId).Any(t => t.ProvisioningServerId > 0);
            return PartialView(model);
        }

        /// <summary>The servers a control server can manage (the panel's servers), for the provisioning server combobox.</summary>
        public ActionResult GetProvisioningServers(string Server = "", int ServerId = 0)
        {
            // Only servers whose ControlServerId is 0 are offered; Server and ServerId do not
            // narrow the list.
            return Json(BackendStore.List<ServerModel>("Server").Where(s => s.ControlServerId == 0)
                .Select(s => new AyncComboboxDataOptionModel { Value = s.ServerId.ToString(), DisplayName = s.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ProvisioningServersGrid(int provisioningServerId = 0, int controlServerId = 0, string flag = "")
        {
            // Renders the same partial that the general operations page uses, here for one
            // provisioning server; flag plays no part.
            return PartialView("ManageGeneralOperationPartial", Operations(controlServerId, provisioningServerId));
        }

        /// <summary>The general operations (those not bound to a provisioning server) of a control server.</summary>
        public ActionResult ManageGeneralOperations(int controlServerId = 0)
        {
            var model = BackendStore.Get<ControlServerModel>("ControlServer", controlServerId);
            if (model == null) return HttpNotFound();
            return PartialView(model);
        }

        public ActionResult ManageGeneralOperationPartial(int controlServerId = 0)
        {
            // Provisioning server id 0 selects the general operations.
            return PartialView(Operations(controlServerId, 0));
        }

        [HttpPost]
        public ActionResult SaveControlServerSettings(ControlServersConfiguredOperationsModel model, int ControlServerId = 0, int ProvisioningServerId = 0)
        {
            // Replaces the set for this control and provisioning server pair. The old tasks are
            // deleted first, then one task is added per checked operation with its posted start
            // time and interval, so unchecked operations disappear and saving again does not
            // duplicate.
            var tasks = Tasks(ControlServerId).Where(t => t.ProvisioningServerId == ProvisioningServerId).ToList();
            foreach (var task in tasks)
            {
                BackendStore.Delete("ControlServerTask", task.ControlServerTaskId);
            }
            foreach (var op in (model.ControlServersConfiguredOperation ?? new List<ControlServersConfiguredOperationModel>()).Where(o => o.IsConfigured))
            {
                BackendStore.Save("ControlServerTask", new ControlServerTaskModel { ControlServerId = ControlServerId, ProvisioningServerId = ProvisioningServerId, ControlServerOperationId = op.ControlServerOperationId, StartTime = op.StartTime, Interval = op.Interval });
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("control-server", "OperationsSaved") });
        }

        [HttpPost]
        public ActionResult DeleteManageControlServer(int controlServerId = 0, int provisioningServerId = 0)
        {
            // The provisioningServerId > 0 test keeps general operations from being removed;
            // posting 0 deletes nothing but still reports success.
            foreach (var task in Tasks(controlServerId).Where(t => t.ProvisioningServerId == provisioningServerId && provisioningServerId > 0).ToList())
            {
                BackendStore.Delete("ControlServerTask", task.ControlServerTaskId);
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("control-server", "ProvisioningServerRemoved") });
        }

        private static List<ControlServerTaskModel> Tasks(int controlServerId)
        {
            // Every call reads all task records and filters them by control server.
            return BackendStore.List<ControlServerTaskModel>("ControlServerTask").Where(t => t.ControlServerId == controlServerId).ToList();
        }

        private static ControlServersConfiguredOperationsModel Operations(int controlServerId, int provisioningServerId)
        {
            var tasks = Tasks(controlServerId);
            var operations = BackendStore.List<ControlServersConfiguredOperationModel>("ControlServerOperation");
            // Every catalogue operation is returned, configured or not.
            foreach (var op in operations)
            {
                // own is the task for this exact provisioning server, and IsAssignToAnyServer
                // marks a task under any other id, including general (0). Example: an operation
                // with tasks for 0 and 5, viewed for 5, is both configured and assigned elsewhere.
                var own = tasks.FirstOrDefault(t => t.ControlServerOperationId == op.ControlServerOperationId && t.ProvisioningServerId == provisioningServerId);
                op.IsConfigured = own != null;
                op.IsAssignToAnyServer = tasks.Any(t => t.ControlServerOperationId == op.ControlServerOperationId && t.ProvisioningServerId != provisioningServerId);
                if (own != null)
                {
                    // Schedule fields are filled only for configured operations; the rest keep
                    // their catalogue values.
                    op.StartTime = own.StartTime;
                    op.Interval = own.Interval;
                }
            }
            return new ControlServersConfiguredOperationsModel { ControlServerId = controlServerId, ProvisioningServerId = provisioningServerId, ControlServersConfiguredOperation = operations };
        }
    }
}
