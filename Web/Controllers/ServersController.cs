/*
 * Manages the signed-in owner's servers: filtered listing, adding, editing roles, deleting,
 * dedicating to a user, and a dashboard of disk and usage data, all kept as BackendStore records.
 * Every action taking a serverId goes through Server(), which returns null unless
 * OwnerScope.Within accepts the record's owner, and then answers NotFound or HttpNotFound. Role
 * choices arrive as checkboxes named "serverRoles." plus a role's SystemName and are stored as one
 * comma-separated string. After an add or a role save, the dialog either goes on to
 * ServerRolesController.NextSettings or ends with the Saved script, which ServerRolesController's
 * saves also use.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ServersController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListServers(int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc", string SystemName = "", string ServerType = "", string ServerRole = "", int? serverId = null)
        {
            var model = new ServersModel();
            // Each filter applies only when given. SystemName matches any part of the display
            // name, ignoring case. ServerType is compared with ServerTypeOf's label, such as
            // "OnPremises-Windows". ServerRole must be one whole entry of the comma list.
            var all = BackendStore.List<ServerModel>("Server").Where(s => OwnerScope.Within(s.OwnerId)
                && (serverId == null || s.ServerId == serverId)
                && (string.IsNullOrEmpty(SystemName) || (s.DisplayName ?? "").IndexOf(SystemName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                && (string.IsNullOrEmpty(ServerType) || ServerTypeOf(s) == ServerType)
                && (string.IsNullOrEmpty(ServerRole) || ("," + s.Roles + ",").Replace(" ", "").Contains("," + ServerRole + ",")));
            model.Servers = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>serverType: 0 Windows, 1 Linux, 2 enterprise (remote roles), 3 cloud, 4 control server.</summary>
        public ActionResult AddServer(int serverType = 0)
        {
            // Types 2 and 4 both map to "Remote". An out-of-range type falls back to index 0,
            // Windows, while RolesType keeps the raw value: 7 gives Platform "Windows" with
            // RolesType 7.
            var platforms = new[] { "Windows", "Linux", "Remote", "Cloud", "Remote" };
            var model = new ServerModel
            {
                Platform = platforms[serverType < 0 || serverType > 4 ? 0 : serverType],
                OnPremises = serverType != 3,
                RolesType = serverType
            };
            ViewData["ViewTitle"] = serverType == 4 ? "AddControlServer" : "AddServer";
            ViewData["IsControlServer"] = serverType == 4;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult AddServer(ServerModel model, int ControlServerId = 0)
        {
            // A name is required only when no control server is chosen; with one, the control
            // server's FriendlyName fills a blank name below.
            if (string.IsNullOrWhiteSpace(model.DisplayName) && ControlServerId == 0)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("add-server", "DisplayNameRequired") });
            }
            // The posted ServerId, status, licence state, owner and password are all overwritten
            // below, so the form cannot set them.
            model.ServerId = 0;
            model.ControlServerId = ControlServerId;
            if (ControlServerId > 0 && string.IsNullOrWhiteSpace(model.DisplayName))
            {
                var control = BackendStore.Get<JObject>("ControlServer", ControlServerId);
                // A missing control server leaves the name empty.
                model.DisplayName = control == null ? "" : (string)control["FriendlyName"];
            }
            model.Roles = SelectedRoles();
            model.Status = "Online";
            model.LicenseStatus = "Unverified";
            model.OwnerId = SessionObjects.LoginedUserId;
            model.UserPassword = null;
            // The record returned by Save replaces model, and its ServerId is what NextSettings
            // receives.
            model = BackendStore.Save("Server", model);
            // "Next" (roles ticked): the dialog goes on to the settings of the server's roles.
            return (Request.Form["btnSave"] == "Next" ? ServerRolesController.NextSettings(model.ServerId, 0, Localizer.T("add-server", "ServerAdded")) : null)
                ?? Saved(Localizer.T("add-server", "ServerAdded"));
        }

        /// <summary>The server, where the signed-in owner manages it (its own, its users' or dedicated to them); else null.</summary>
        private static ServerModel Server(int serverId)
        {
            var server = BackendStore.Get<ServerModel>("Server", serverId);
            return server != null && OwnerScope.Within(server.OwnerId) ? server : null;
        }

        private JsonResult NotFound()
        {
            return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("server-manager", "ServerNotFound") });
        }

        public ActionResult EditServer(int serverId = 0)
        {
            var model = Server(serverId);
            // Unlike the POST actions, which answer JSON, this view answers 404 when the server is
            // missing or outside the owner's scope.
            if (model == null) return HttpNotFound();
            ViewData["ViewTitle"] = "EditServer";
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult SaveRoles(int serverId = 0)
        {
            var server = Server(serverId);
            if (server == null)
            {
                return NotFound();
            }
            // Roles are rebuilt from the posted boxes, and passing the server keeps held roles
            // whose resources are in use.
            server.Roles = SelectedRoles(server);
            // BuildNumber changes only when the form sends a non-empty value.
            if (!string.IsNullOrEmpty(Request.Form["BuildNumber"])) server.BuildNumber = Request.Form["BuildNumber"];
            BackendStore.Save("Server", server);
            // "SaveEditRoles" (btnSaveEdit): the dialog goes on to the settings of the server's roles.
            return (Request.Form["btnSaveEdit"] != null ? ServerRolesController.NextSettings(serverId, 0, Localizer.T("edit-server", "RolesSaved")) : null)
                ?? Saved(Localizer.T("edit-server", "RolesSaved"));
        }

        /// <summary>A plain save's answer: the forms name no success handler, so a script shows the message, closes the dialog and reloads the servers list.</summary>
        internal static JavaScriptResult Saved(string message)
        {
            // The message is JSON-serialized into the script; the reload targets the element with
            // id ServersGridContainer.
            return new JavaScriptResult { Script = "Layout.ShowMainStatusMsg(1, " + Newtonsoft.Json.JsonConvert.SerializeObject(message) + "); Layout.CloseModelDialog(); Grid.Reload($('#ServersGridContainer'));" };
        }

        [HttpPost]
        public ActionResult DeleteServer(int serverId = 0)
        {
            if (Server(serverId) == null)
            {
                return NotFound();
            }
            BackendStore.Delete("Server", serverId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("server-manager", "ServerDeleted") });
        }

        [HttpPost]
        public ActionResult DedicateServer(int serverId = 0, int userId = 0)
        {
            var server = Server(serverId);
            if (server == null)
            {
                return NotFound();
            }
            // The target user must also be within the owner's scope, and userId 0 means no user
            // was picked.
            if (userId == 0 || !OwnerScope.Within(userId))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("server-manager", "SelectUser") });
            }
            // Dedicating replaces the server's OwnerId with the user's, so from then on the server
            // is reached through that user's scope.
            server.OwnerId = userId;
            BackendStore.Save("Server", server);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("server-manager", "ServerDedicated") });
        }

        /// <summary>The licence server always refuses: the server's licence stays unverified.</summary>
        [HttpPost]
        public ActionResult ActivateLicense(int serverId = 0)
        {
            if (Server(serverId) == null)
            {
                return NotFound();
            }
            return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("server-manager", "LicenseActivationRefused") });
        }

        /// <summary>Servers whose licence is not verified, for the home page's notice.</summary>
        public ActionResult GetExpiredLicenseServers()
        {
            // Any status other than exactly "Valid", null included, counts as not verified, so
            // every newly added "Unverified" server appears here.
            var names = BackendStore.List<ServerModel>("Server").Where(s => s.LicenseStatus != "Valid" && OwnerScope.Within(s.OwnerId)).Select(s => s.DisplayName).ToList();
            return Json(names, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The servers of the IaaS section (serversType "iaas", the default): those holding a virtualization role,
        /// of the given virtualization type (e.g. "hyperv") where one is asked for.</summary>
        public ActionResult GetVmServersCombo(string serversType = "iaas", string virtualizationType = "")
        {
            // Any serversType other than "iaas", ignoring case, gives an empty list.
            return Json((string.Equals(serversType, "iaas", System.StringComparison.OrdinalIgnoreCase) ? VmServers(virtualizationType) : Enumerable.Empty<ServerModel>())
                .Select(s => new AyncComboboxDataOptionModel { Value = s.ServerId.ToString(), DisplayName = s.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The servers whose roles include the virtualization role; with a type, those whose role settings name that type.</summary>
        internal static IEnumerable<ServerModel> VmServers(string virtualizationType = "")
        {
            // typed is built on every call but only consulted when a virtualizationType is given.
            var typed = BackendStore.List<BRARENEX.Web.Models.ServerRoles.VirtualizationServerRole>("VirtualizationServerRole")
                .Where(r => string.Equals(r.SelectedVirtualizationServerType, virtualizationType, System.StringComparison.OrdinalIgnoreCase)).Select(r => r.ServerId).ToList();
            // The role must be a whole entry of the comma list, matched as
            // ",virtualizationserver,".
            return BackendStore.List<ServerModel>("Server").Where(s => ("," + s.Roles + ",").Replace(" ", "").Contains(",virtualizationserver,")
                && (string.IsNullOrEmpty(virtualizationType) || typed.Contains(s.ServerId)));
        }

        /// <summary>The servers holding a virtualization role, for the IP pool forms' server list.</summary>
        public ActionResult GetVmClustersServersCombo()
        {
            // Uses the defaults: IaaS servers of any virtualization type.
            return GetVmServersCombo();
        }

        /// <summary>The Azure servers (records "CloudServer"), for the Azure template search combobox.</summary>
        public ActionResult GetAzureServersCombo()
        {
            // Records are raw JSON, and CloudServerId is read as a string for the combobox value.
            return Json(BackendStore.List<JObject>("CloudServer").Where(s => (string)s["ProviderName"] == "Azure")
                .Select(s => new AyncComboboxDataOptionModel { Value = (string)s["CloudServerId"], DisplayName = (string)s["ServerName"] }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The connection test: what the backend knows of the machine at serverIp (a "ServerInfo" record).</summary>
        public ActionResult GetServerInfo(string serverIp, string platform, string userName, string userPassword)
        {
            // The first ServerInfo record with exactly this IP decides the answer; with none,
            // ErrorCode is "ServerNotReachable" and the details are empty.
            var info = BackendStore.List<JObject>("ServerInfo").FirstOrDefault(i => (string)i["ServerIp"] == serverIp);
            if (info == null)
            {
                return Json(new { ErrorCode = "ServerNotReachable", BuildNo = "", MachineName = "", IsPrimary = false }, JsonRequestBehavior.AllowGet);
            }
            // A missing or null IsPrimary reads as false.
            return Json(new { ErrorCode = "", BuildNo = (string)info["BuildNo"], MachineName = (string)info["MachineName"], IsPrimary = (bool?)info["IsPrimary"] ?? false }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult ServerDashboard(int serverId = 0)
        {
            var server = Server(serverId);
            if (server == null) return HttpNotFound();
            // TotalRecords is the full disk count, since no paging is applied.
            var disks = BackendStore.List<DiskModel>("ServerDisk").Where(d => d.ServerId == serverId).ToList();
            return View(new SystemModel
            {
                ServerDetails = server,
                ComputerName = server.ComputerName,
                SystemType = server.SystemType,
                OsVersion = server.OsVersion,
                WorkGroup = server.WorkGroup,
                DiskList = new DiskListModel { Disk = disks, TotalRecords = disks.Count }
            });
        }

        public ActionResult GetProcessorUsageSummary(int serverId = 0)
        {
            return Usage(serverId);
        }

        public ActionResult GetRamUsageSummary(int serverId = 0)
        {
            return Usage(serverId);
        }

        /// <summary>
        /// Both usage summaries return the same ServerUsage record; a server out of scope or
        /// without a record gives "[]".
        /// </summary>
        private ActionResult Usage(int serverId)
        {
            var usage = Server(serverId) == null ? null : BackendStore.List<JObject>("ServerUsage").FirstOrDefault(u => (int?)u["ServerId"] == serverId);
            // The record is sent as its own JSON text with content type application/json.
            return Content(usage == null ? "[]" : usage.ToString(), "application/json");
        }

        /// <summary>The roles ticked on the form; a held role whose resources are in use (its box disabled, so not sent) stays.</summary>
        private string SelectedRoles(ServerModel server = null)
        {
            var roles = BackendStore.List<RoleModel>("Role");
            var held = ("," + (server == null ? "" : server.Roles) + ",").Replace(" ", "");
            // A box counts as ticked when its value starts with "true", which also covers the
            // "true,false" that a checkbox and its hidden field post together. When adding a
            // server there is none to hold roles, so only ticked roles count. The result follows
            // the order of the Role records.
            return string.Join(",", roles.Where(r => (Request.Form["serverRoles." + r.SystemName] ?? "").StartsWith("true")
                || (held.Contains("," + r.SystemName + ",") && RolesController.ResourcesInUse(r.SystemName, server))).Select(r => r.SystemName));
        }

        private static string ServerTypeOf(ServerModel s)
        {
            // On premises, Platform "Linux" gives "OnPremises-Linux" and "Remote" gives
            // "OnPremises-Remote"; any server not on premises gives "OnCloud" whatever its
            // platform.
            return s.OnPremises ? (s.Platform == "Remote" ? "OnPremises-Remote" : "OnPremises-" + s.Platform) : "OnCloud";
        }
    }
}
