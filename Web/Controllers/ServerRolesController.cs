/*
 * Renders and saves the settings forms of a server's roles, one record type per role, each record
 * tied to its server by a ServerId property and stored under the type's name. Every GET action
 * goes through Settings<T>. It loads the server's record or a new one, fills each
 * IEnumerable<SelectListItem> property from "RoleOption" records, and remembers the server and
 * role in Session. Every POST goes through Save<T>, which merges the posted fields over the stored
 * record and then opens the next role's screen via NextSettings or closes the dialog via
 * ServersController.Saved. Reflection finds properties by name, so each role type needs ServerId
 * and an id named after the type plus "Id".
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.ServerRoles;
using BRARENEX.Web.Models.Servers;
using Newtonsoft.Json;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The settings form of each role of a server; a role's settings are one record of the role's model type.</summary>
    public class ServerRolesController : Controller
    {
        public ActionResult ActiveDirectoryRoleSettings(int serverId = 0, int roleId = 0) { return Settings<ActiveDirectoryRole>(serverId, roleId); }
        public ActionResult AmazonServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<AmazonServerRole>(serverId, roleId); }
        public ActionResult DnsServerRoleSettings(int serverId = 0, int roleId = 0)
        {
            // The DNS form lists every server except this one.
            ViewBag.ServersList = BackendStore.List<ServerModel>("Server").Where(s => s.ServerId != serverId).ToList();
            return Settings<DnsServerRole>(serverId, roleId);
        }
        public ActionResult ExchangeServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<ExchangeServerRole>(serverId, roleId); }
        public ActionResult MailServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<MailServerRole>(serverId, roleId); }
        public ActionResult MySqlInstance(int serverId = 0, int roleId = 0) { return Settings<MySqlInstance>(serverId, roleId); }
        public ActionResult Office365RoleSettings(int serverId = 0, int roleId = 0)
        {
            // The saved region is handed to the view separately so it can be preselected; no
            // record or a null region gives an empty string.
            var settings = Find<Office365ServerRole>(serverId);
            ViewBag.SelectedCountry = settings == null ? "" : settings.Region ?? "";
            return Settings<Office365ServerRole>(serverId, roleId);
        }
        public ActionResult RdsRoleSettings(int serverId = 0, int roleId = 0) { return Settings<RdsServerRole>(serverId, roleId); }
        public ActionResult SharePointServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<SharePointServerRole>(serverId, roleId); }
        public ActionResult SkypeForBusinessRoleSettings(int serverId = 0, int roleId = 0) { return Settings<SkypeServerRole>(serverId, roleId); }
        public ActionResult SqlServerInstance(int serverId = 0, int roleId = 0) { return Settings<SqlInstance>(serverId, roleId); }
        public ActionResult VirtualizationServerRoleSettings(int serverId = 0, int roleId = 0)
        {
            // The cast holds because Settings always returns a PartialViewResult whose model is
            // the requested type.
            var result = (PartialViewResult)Settings<VirtualizationServerRole>(serverId, roleId);
            // The provider (type and Hyper-V version) can be chosen while none of the server's machines uses it.
            ((VirtualizationServerRole)result.Model).ProviderEnabled = !RolesController.ResourcesInUse("virtualizationserver", BackendStore.Get<ServerModel>("Server", serverId));
            return result;
        }
        public ActionResult WebServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<WebServerRole>(serverId, roleId); }

        [HttpPost] public ActionResult SaveActiveDirectorySettings(ActiveDirectoryRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveAmazonServerRoleSettings(AmazonServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveDnsSettings(DnsServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveExchangeSettings(ExchangeServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveMailSettings(MailServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveOffice365Settings(Office365ServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveRdsSettings(RdsServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveSharepointSettings(SharePointServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveSkypeSettings(SkypeServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveVirtualizationSettings(VirtualizationServerRole model, int serverId = 0) { return Save(model, serverId); }
        [HttpPost] public ActionResult SaveWebSettings(WebServerRole model, int serverId = 0) { return Save(model, serverId); }

        /// <summary>The SQL Server and MySQL instance forms both post here; the posted fields tell which one it is.</summary>
        [HttpPost]
        public ActionResult AddDatabaseServerInstance(int serverId = 0)
        {
            // The instance forms post neither server nor role: they are those of the settings screen the dialog opened last.
            var roleId = serverId == 0 ? System.Convert.ToInt32(Session["SettingsRoleId"]) : 0;
            // roleId is read from Session only when no serverId was posted; a posted serverId
            // leaves it at 0, so Save falls back to the form's roleId field.
            serverId = serverId == 0 ? System.Convert.ToInt32(Session["SettingsServerId"]) : serverId;
            // Only the MySQL form posts MySqlAdminPassword; its presence, even when empty, picks
            // the MySQL model, and anything else is treated as a SQL Server instance.
            if (Request.Form["MySqlAdminPassword"] != null)
            {
                var mySql = new MySqlInstance();
                // TryUpdateModel binds whatever fields match, and its result is not checked, so a
                // binding failure does not stop the save.
                TryUpdateModel(mySql);
                return Save(mySql, serverId, roleId);
            }
            var sql = new SqlInstance();
            TryUpdateModel(sql);
            return Save(sql, serverId, roleId);
        }

        /// <summary>The FTP sites of a server (its "FtpSite" records), for the web role's IP-less FTP site list.</summary>
        public ActionResult GetFtpServerSites(int serverId = 0)
        {
            // Records are read as raw JSON; one without ServerId casts to null and never matches.
            // The site name is both the value and the label.
            return Json(BackendStore.List<Newtonsoft.Json.Linq.JObject>("FtpSite").Where(s => (int?)s["ServerId"] == serverId)
                .Select(s => new BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel { Value = (string)s["Name"], DisplayName = (string)s["Name"] }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The Exchange role's shared path test: the backend reaches \\host\share if it knows the host ("ServerInfo").</summary>
        public ActionResult CheckSahredNetworkPathConnectivity(string serverSharedPath = "")
        {
            // Leading slashes are trimmed and the first segment is the host: "\\fs01\share" gives
            // "fs01", and an empty path gives an empty host.
            var host = (serverSharedPath ?? "").TrimStart('\\', '/').Split('\\', '/')[0];
            return Json(ManagedHosts.Connection(ManagedHosts.Find(host) != null), JsonRequestBehavior.AllowGet);
        }

        /// <summary>A check's result, as a script that the check's $.get runs: the message in the dialog (hidden after a while with hideMsg), or on the page where closeDialog closes it.</summary>
        public ActionResult RenderResultMessage(bool success = false, string errorCode = "", bool closeDialog = false, bool hideMsg = false)
        {
            // With no errorCode the key becomes "Success" or "Failure" by the flag; a given
            // errorCode is used as the key unchanged.
            return Message(Localizer.T("error-codes", string.IsNullOrEmpty(errorCode) ? (success ? "Success" : "Failure") : errorCode), success, closeDialog, hideMsg);
        }

        public ActionResult RenderErrorDesc(string errorDesc = "")
        {
            return Message(Localizer.T("error-codes", errorDesc), false, false, false);
        }

        private JavaScriptResult Message(string message, bool success, bool closeDialog, bool hideMsg)
        {
            // JsonConvert turns the message into a quoted JavaScript string, so quotes or line
            // breaks in a translation keep the script valid. The dialog closes before the message
            // shows, and hideMsg hides it after 5000 ms.
            return JavaScript((closeDialog ? "Layout.CloseModelDialog(); " : "") + "Layout.ShowPopupStatusMsg(" + JsonConvert.SerializeObject(message) + ", " + (success ? "true" : "false") + ");"
                + (hideMsg ? " setTimeout(Layout.HidePopupStatusMsg, 5000);" : ""));
        }

        private ActionResult Settings<T>(int serverId, int roleId) where T : class, new()
        {
            // When no server has this id, a new ServerModel with Platform "Windows" is used so the
            // view data below can still be filled.
            var server = BackendStore.Get<ServerModel>("Server", serverId) ?? new ServerModel { Platform = "Windows" };
            // Session keeps the server and role of the last screen opened;
            // AddDatabaseServerInstance reads them back when its form omits them.
            ViewData["serverId"] = Session["SettingsServerId"] = serverId;
            ViewData["roleId"] = Session["SettingsRoleId"] = roleId;
            ViewData["platform"] = server.Platform ?? "Windows";
            ViewData["serverIP"] = server.ServerIp;
            // The same address is exposed under two keys, serverIP and serverIpAddress.
            ViewData["serverIpAddress"] = server.ServerIp;
            var model = Find<T>(serverId) ?? new T();
            // Each IEnumerable<SelectListItem> property is a dropdown whose options are the
            // "RoleOption" records whose List equals that property's name.
            foreach (var prop in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(IEnumerable<SelectListItem>)))
            {
                // An item is marked selected when its Value equals the string value of any
                // property whose name starts with "Selected", across all such properties, not only
                // the one for this list.
                var selected = typeof(T).GetProperties().Where(p => p.Name.StartsWith("Selected")).Select(p => System.Convert.ToString(p.GetValue(model))).ToList();
                prop.SetValue(model, BackendStore.List<RoleOptionModel>("RoleOption").Where(o => o.List == prop.Name)
                    .Select(o => new SelectListItem { Text = o.Text, Value = o.Value, Selected = selected.Contains(o.Value) }).ToList());
            }
            return PartialView(model);
        }

        private ActionResult Save<T>(T model, int serverId, int roleId = 0) where T : class
        {
            // existing is null while the server has no record of this type; then no fields are
            // copied and the key below is set to 0.
            var existing = Find<T>(serverId);
            // A save changes only the fields its form posts (a disabled or shown-only field is not posted): the others keep the record's values.
            var posted = Request.Form.AllKeys.Where(k => k != null).ToList();
            // A property counts as posted when a form key equals its name or starts with its name
            // plus "." or "[", ignoring case. With keys "Port" and "Bindings[0].Ip", Port and
            // Bindings keep the posted values and every other writable property is copied from the
            // stored record.
            foreach (var prop in typeof(T).GetProperties().Where(p => existing != null && p.CanWrite && !posted.Any(k => k.Equals(p.Name, System.StringComparison.OrdinalIgnoreCase) || k.StartsWith(p.Name + ".", System.StringComparison.OrdinalIgnoreCase) || k.StartsWith(p.Name + "[", System.StringComparison.OrdinalIgnoreCase))))
            {
                prop.SetValue(model, prop.GetValue(existing));
            }
            // The key always comes from the stored record, or 0 when there is none, whatever the
            // form posted, so the save targets this server's record of the type.
            var key = typeof(T).GetProperty(typeof(T).Name + "Id");
            key.SetValue(model, existing == null ? 0 : key.GetValue(existing));
            // ServerId is likewise forced to the action's serverId.
            typeof(T).GetProperty("ServerId").SetValue(model, serverId);
            // Dropdown option lists are cleared before saving, since Settings rebuilds them from
            // RoleOption records on every render.
            foreach (var prop in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(IEnumerable<SelectListItem>)))
            {
                prop.SetValue(model, null);
            }
            BackendStore.Save(typeof(T).Name, model);
            // When no role came from the session, the form's roleId field is used; a missing or
            // non-numeric value leaves 0.
            if (roleId == 0) int.TryParse(Request.Form["roleId"], out roleId);
            // With a role, the dialog moves on to the next role's screen. When there is no role,
            // or NextSettings returns null because none is left, the Saved script closes the
            // dialog.
            return (roleId > 0 ? NextSettings(serverId, roleId, Localizer.T("server-roles", "SettingsSaved")) : null)
                ?? ServersController.Saved(Localizer.T("server-roles", "SettingsSaved"));
        }

        /// <summary>The settings screen of each server role (the "Role" records' SystemName).</summary>
        private static readonly Dictionary<string, string> Screens = new Dictionary<string, string>
        {
            { "webserver", "WebServerRoleSettings" }, { "dnsserver", "DnsServerRoleSettings" }, { "mailserver", "MailServerRoleSettings" },
            { "rdsserver", "RdsRoleSettings" }, { "virtualizationserver", "VirtualizationServerRoleSettings" }, { "exchangeserver", "ExchangeServerRoleSettings" },
            { "activedirectoryserver", "ActiveDirectoryRoleSettings" }, { "sharepointserver", "SharePointServerRoleSettings" }, { "skypeserver", "SkypeForBusinessRoleSettings" },
            { "msonline", "Office365RoleSettings" }, { "amazonserver", "AmazonServerRoleSettings" }, { "mssqlserver", "SqlServerInstance" }, { "mysqlserver", "MySqlInstance" }
        };

        /// <summary>The server's dialog goes on to the settings screen of its next role, after afterRoleId (0: its first), in the roles' order:
        /// the forms name no success handler, so the answer is a script that shows the message and opens the screen; null where no role is left.</summary>
        internal static ActionResult NextSettings(int serverId, int afterRoleId, string message)
        {
            var server = BackendStore.Get<ServerModel>("Server", serverId);
            // Wrapping the comma list in commas and removing spaces lets names match whole:
            // "webserver, dnsserver" becomes ",webserver,dnsserver,", which contains ",dnsserver,"
            // but not ",dns,".
            var held = ("," + (server == null ? "" : server.Roles) + ",").Replace(" ", "");
            // Held roles with no entry in Screens get no settings step.
            var roles = BackendStore.List<RoleModel>("Role").Where(r => held.Contains("," + r.SystemName + ",") && Screens.ContainsKey(r.SystemName)).OrderBy(r => r.DisplayIndex).ToList();
            // SkipWhile stops at afterRoleId and Skip(1) steps past it. With roles 1, 2, 3, an
            // afterRoleId of 2 gives role 3, and 3 gives null; an afterRoleId not among them skips
            // everything, which also gives null.
            var next = afterRoleId == 0 ? roles.FirstOrDefault() : roles.SkipWhile(r => r.RoleId != afterRoleId).Skip(1).FirstOrDefault();
            if (next == null) return null;
            var url = string.Format("ServerRoles/{0}?serverId={1}&roleId={2}", Screens[next.SystemName], serverId, next.RoleId);
            // The message and the URL are both JSON-serialized, so they go into the script as
            // quoted literals.
            return new JavaScriptResult { Script = string.Format("Layout.ShowMainStatusMsg(1, {0});Layout.ModelDialog(Common.MakeUrl({1}), '');", JsonConvert.SerializeObject(message), JsonConvert.SerializeObject(url)) };
        }

        private static T Find<T>(int serverId) where T : class
        {
            var serverIdProp = typeof(T).GetProperty("ServerId");
            // Only the first record whose ServerId matches is used. ServerId is unboxed to int, so
            // it must be an int property.
            return BackendStore.List<T>(typeof(T).Name).FirstOrDefault(r => (int)serverIdProp.GetValue(r) == serverId);
        }
    }
}
