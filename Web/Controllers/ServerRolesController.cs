using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ServerRoles;
using BRARENEX.Web.Models.Servers;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The settings form of each role of a server; a role's settings are one record of the role's model type.</summary>
    public class ServerRolesController : Controller
    {
        public ActionResult ActiveDirectoryRoleSettings(int serverId = 0, int roleId = 0) { return Settings<ActiveDirectoryRole>(serverId, roleId); }
        public ActionResult AmazonServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<AmazonServerRole>(serverId, roleId); }
        public ActionResult DnsServerRoleSettings(int serverId = 0, int roleId = 0)
        {
            ViewBag.ServersList = BackendStore.List<ServerModel>("Server").Where(s => s.ServerId != serverId).ToList();
            return Settings<DnsServerRole>(serverId, roleId);
        }
        public ActionResult ExchangeServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<ExchangeServerRole>(serverId, roleId); }
        public ActionResult MailServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<MailServerRole>(serverId, roleId); }
        public ActionResult MySqlInstance(int serverId = 0, int roleId = 0) { return Settings<MySqlInstance>(serverId, roleId); }
        public ActionResult Office365RoleSettings(int serverId = 0, int roleId = 0)
        {
            var settings = Find<Office365ServerRole>(serverId);
            ViewBag.SelectedCountry = settings == null ? "" : settings.Region ?? "";
            return Settings<Office365ServerRole>(serverId, roleId);
        }
        public ActionResult RdsRoleSettings(int serverId = 0, int roleId = 0) { return Settings<RdsServerRole>(serverId, roleId); }
        public ActionResult SharePointServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<SharePointServerRole>(serverId, roleId); }
        public ActionResult SkypeForBusinessRoleSettings(int serverId = 0, int roleId = 0) { return Settings<SkypeServerRole>(serverId, roleId); }
        public ActionResult SqlServerInstance(int serverId = 0, int roleId = 0) { return Settings<SqlInstance>(serverId, roleId); }
        public ActionResult VirtualizationServerRoleSettings(int serverId = 0, int roleId = 0) { return Settings<VirtualizationServerRole>(serverId, roleId); }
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
            if (Request.Form["MySqlAdminPassword"] != null)
            {
                var mySql = new MySqlInstance();
                TryUpdateModel(mySql);
                return Save(mySql, serverId);
            }
            var sql = new SqlInstance();
            TryUpdateModel(sql);
            return Save(sql, serverId);
        }

        /// <summary>The FTP sites of a server (its "FtpSite" records), for the web role's IP-less FTP site list.</summary>
        public ActionResult GetFtpServerSites(int serverId = 0)
        {
            return Json(BackendStore.List<Newtonsoft.Json.Linq.JObject>("FtpSite").Where(s => (int?)s["ServerId"] == serverId)
                .Select(s => new BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel { Value = (string)s["Name"], DisplayName = (string)s["Name"] }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The Exchange role's shared path test: the backend reaches \\host\share if it knows the host ("ServerInfo").</summary>
        public ActionResult CheckSahredNetworkPathConnectivity(string serverSharedPath = "")
        {
            var host = (serverSharedPath ?? "").TrimStart('\\', '/').Split('\\', '/')[0];
            return Json(ManagedHosts.Connection(ManagedHosts.Find(host) != null), JsonRequestBehavior.AllowGet);
        }

        public ActionResult RenderResultMessage(bool success = false, string errorCode = "", bool closeDialog = false, bool hideMsg = false)
        {
            return Content(Localizer.T("error-codes", string.IsNullOrEmpty(errorCode) ? (success ? "Success" : "Failure") : errorCode));
        }

        public ActionResult RenderErrorDesc(string errorCode = "")
        {
            return Content(Localizer.T("error-codes", errorCode));
        }

        private ActionResult Settings<T>(int serverId, int roleId) where T : class, new()
        {
            var server = BackendStore.Get<ServerModel>("Server", serverId) ?? new ServerModel { Platform = "Windows" };
            ViewData["serverId"] = serverId;
            ViewData["roleId"] = roleId;
            ViewData["platform"] = server.Platform ?? "Windows";
            ViewData["serverIP"] = server.ServerIp;
            ViewData["serverIpAddress"] = server.ServerIp;
            var model = Find<T>(serverId) ?? new T();
            foreach (var prop in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(IEnumerable<SelectListItem>)))
            {
                var selected = typeof(T).GetProperties().Where(p => p.Name.StartsWith("Selected")).Select(p => System.Convert.ToString(p.GetValue(model))).ToList();
                prop.SetValue(model, BackendStore.List<RoleOptionModel>("RoleOption").Where(o => o.List == prop.Name)
                    .Select(o => new SelectListItem { Text = o.Text, Value = o.Value, Selected = selected.Contains(o.Value) }).ToList());
            }
            return PartialView(model);
        }

        private ActionResult Save<T>(T model, int serverId) where T : class
        {
            var existing = Find<T>(serverId);
            var key = typeof(T).GetProperty(typeof(T).Name + "Id");
            key.SetValue(model, existing == null ? 0 : key.GetValue(existing));
            typeof(T).GetProperty("ServerId").SetValue(model, serverId);
            foreach (var prop in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(IEnumerable<SelectListItem>)))
            {
                prop.SetValue(model, null);
            }
            BackendStore.Save(typeof(T).Name, model);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("server-roles", "SettingsSaved") });
        }

        private static T Find<T>(int serverId) where T : class
        {
            var serverIdProp = typeof(T).GetProperty("ServerId");
            return BackendStore.List<T>(typeof(T).Name).FirstOrDefault(r => (int)serverIdProp.GetValue(r) == serverId);
        }
    }
}
