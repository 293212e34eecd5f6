/*
 * Lists the servers the signed-in owner may manage and records backup and restore requests for
 * them. A request is only recorded: Queue saves an RbxLogging entry and sets the server's last
 * backup or restore status to Queued, and LogLink turns the grid's status cells into links to
 * those entries. Every action bound to a server first goes through Server, which drops servers
 * outside OwnerScope, so the id of a foreign server answers as not found. A restore starts with
 * AnalyzeBackupPath, which needs a path matching an RbxBackup record of that server, and
 * RebuildServer then queues it.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Rbx;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Server backup and restore. What a backup at a path holds is the backend's "RbxBackup" record of that server and path;
    /// backups and restores asked for are logged as "RbxLogging" records and shown on the server's row.</summary>
    public class RbxController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListRbxServers(int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc")
        {
            var model = new ServersModel();
            // Only servers with ControlServerId 0 that lie within the owner scope are listed.
            model.Servers = ListPage.Of(model, BackendStore.List<ServerModel>("Server").Where(s => s.ControlServerId == 0 && OwnerScope.Within(s.OwnerId)), CurrentPage, SortBy, SortOrder);
            foreach (var server in model.Servers)
            {
                // The status strings are replaced with HTML after paging, so log lookups run only
                // for the rows of the shown page, two per row.
                server.LastBackupStatusDisplay = LogLink(server.ServerId, server.LastBackupStatusDisplay, "Backup");
                server.LastRestoreStatusDisplay = LogLink(server.ServerId, server.LastRestoreStatusDisplay, "Restore");
            }
            return PartialView(model);
        }

        public ActionResult RbxBackupSummary(int serverId = 0)
        {
            // With no backup record the summary still opens, holding the server's name and IP;
            // only an unknown or foreign server gives 404.
            var model = Backup(serverId, null) ?? Empty(serverId);
            return model == null ? (ActionResult)HttpNotFound() : PartialView(model);
        }

        [HttpPost]
        public ActionResult BackupSummary(RbxRestoreServerModel model)
        {
            var server = Server(model.ServerId);
            // Ticking all four Ignore boxes leaves nothing to back up, and that gets the same
            // answer as a missing server.
            if (server == null || (model.IgnoreWeb && model.IgnoreMail && model.IgnoreDns && model.IgnoreDatabase))
            {
                return DatabaseController.Answer(false, Localizer.T("server-backup", "NothingToBackup"));
            }
            return Queue(server, "Backup");
        }

        public ActionResult RestoreServerPath(int serverId = 0)
        {
            var model = Empty(serverId);
            if (model == null) return HttpNotFound();
            // Logs keeps the order of the store, so the last Restore entry is taken as the latest
            // one.
            var last = Logs(serverId).LastOrDefault(l => l.OperationType == "Restore");
            model.RestoreStatus = last == null ? "" : last.OperationStatus;
            model.RbxRestoreStatusForShowing = last == null ? "" : last.Status;
            model.RbxRestoreOperationStatus = last == null ? "" : last.OperationStatus;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult AnalyzeBackupPath(int ServerId = 0, string BackupPath = "")
        {
            if (string.IsNullOrWhiteSpace(BackupPath))
            {
                return DatabaseController.Answer(false, Localizer.T("server-restore", "BackupPathRequired"));
            }
            // A path with no matching RbxBackup record of that server, including a path on a
            // foreign server, gets the NoBackupFoundAtPath answer.
            var model = Backup(ServerId, BackupPath);
            if (model == null)
            {
                return DatabaseController.Answer(false, Localizer.T("server-restore", "NoBackupFoundAtPath"));
            }
            return PartialView("RbxRestoreConflicts", model);
        }

        [HttpPost]
        public ActionResult RebuildServer(int ServerId = 0)
        {
            var server = Server(ServerId);
            if (server == null)
            {
                return DatabaseController.Answer(false, Localizer.T("server-restore", "ServerNotFound"));
            }
            return Queue(server, "Restore");
        }

        public ActionResult RefreshRestoreStatus(int serverId = 0)
        {
            var last = Logs(serverId).LastOrDefault(l => l.OperationType == "Restore");
            // Restored and Remained are fixed at 0 and 100; only the two texts come from the
            // latest restore log.
            return Json(new { Status = last == null ? "" : last.Status, StatusMessage = last == null ? "" : last.OperationStatus, Restored = 0, Remained = 100 }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult BackupLoggingDetails(int serverId = 0, string operationType = null)
        {
            var server = Server(serverId);
            if (server == null) return HttpNotFound();
            // A null operationType shows the logs of both types.
            var logs = Logs(serverId).Where(l => operationType == null || l.OperationType == operationType).ToList();
            // With no logs, the header fields come from an empty record and stay unset.
            var last = logs.LastOrDefault() ?? new RbxLoggingModel();
            return PartialView(new RbxLoggingsModel { ServerId = serverId, LoggingList = logs, BackupServerName = server.DisplayName, ServerIp = server.ServerIp, OperationType = last.OperationType, OperationStatus = last.OperationStatus });
        }

        private ActionResult Queue(ServerModel server, string operation)
        {
            BackendStore.Save("RbxLogging", new RbxLoggingModel { ServerId = server.ServerId, BackupServerName = server.DisplayName, ServerIp = server.ServerIp, OperationType = operation, OperationStatus = "Queued", Status = "Queued" });
            // Only the status field of the requested operation changes; the property name of the
            // anonymous object chooses which field.
            RecordUpdate.Of("Server", server.ServerId, operation == "Backup" ? (object)new { LastBackupStatusDisplay = "Queued" } : new { LastRestoreStatusDisplay = "Queued" });
            return DatabaseController.Answer(true, Localizer.T("server-backup", operation + "Queued"));
        }

        /// <summary>A status cell (an HTML column) opens the log of the server's operations of its type, where there is one.</summary>
        private string LogLink(int serverId, string status, string operation)
        {
            var text = System.Web.HttpUtility.HtmlEncode(status);
            // The status is HTML-encoded in both branches. A link is added only when the status is
            // non-empty and the server has at least one log of that operation type. Url.Action
            // puts serverId and operationType into the link's URL.
            return string.IsNullOrEmpty(status) || !Logs(serverId).Any(l => l.OperationType == operation) ? text
                : "<a href=\"javascript:void(0);\" onclick=\"Layout.ModelDialog('" + Url.Action("BackupLoggingDetails", new { serverId, operationType = operation }) + "', '');\">" + text + "</a>";
        }

        private static System.Collections.Generic.List<RbxLoggingModel> Logs(int serverId)
        {
            // Loads every RbxLogging record and filters in memory, so each call reads the whole
            // log.
            return BackendStore.List<RbxLoggingModel>("RbxLogging").Where(l => l.ServerId == serverId).ToList();
        }

        private static RbxRestoreServerModel Empty(int serverId)
        {
            var server = Server(serverId);
            return server == null ? null : new RbxRestoreServerModel { ServerId = serverId, ServerName = server.DisplayName, IpAddress = server.ServerIp };
        }

        /// <summary>The server, where the signed-in owner manages it (its own or its users'); else null.</summary>
        private static ServerModel Server(int serverId)
        {
            var server = BackendStore.Get<ServerModel>("Server", serverId);
            return server != null && OwnerScope.Within(server.OwnerId) ? server : null;
        }

        private static RbxRestoreServerModel Backup(int serverId, string path)
        {
            // Ownership is checked before the store is searched. A null path takes the server's
            // first backup; a given path must equal BackupPath exactly, case included.
            return Server(serverId) == null ? null : BackendStore.List<RbxRestoreServerModel>("RbxBackup").FirstOrDefault(b => b.ServerId == serverId && (path == null || b.BackupPath == path));
        }
    }
}
