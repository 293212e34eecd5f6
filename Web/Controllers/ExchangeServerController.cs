using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The connection tests and lists of the Exchange (and other directory-bound) role settings: what the backend knows of the
    /// Exchange host ("ServerInfo" record, its "ExchangeServers") and of the domain controllers ("ActiveDirectoryTrust").</summary>
    public class ExchangeServerController : Controller
    {
        public ActionResult CheckAdConnectivity(string serverIp, string hostName, string domainController)
        {
            return Json(ManagedHosts.Connection(ManagedHosts.Directory(string.IsNullOrEmpty(domainController) ? hostName : domainController) != null), JsonRequestBehavior.AllowGet);
        }

        public ActionResult CheckExchangeServerConnection(string serverIp, string hostName)
        {
            return Json(ManagedHosts.Connection(ManagedHosts.Items(hostName, "ExchangeServers").Any()), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Each: DisplayName, IpAddress, IsMbxServer, IsCAServer, IsPublicFolderServer.</summary>
        public ActionResult GetExchangeServers(string serverIp, string hostName)
        {
            return Content(new JArray(ManagedHosts.Items(hostName, "ExchangeServers")).ToString(), "application/json");
        }

        public ActionResult GetExchangePublicFolderServers(string serverIp, string hostName)
        {
            return Content(new JArray(ManagedHosts.Items(hostName, "ExchangeServers").Where(s => (bool?)s["IsPublicFolderServer"] == true)).ToString(), "application/json");
        }

        /// <summary>The domain controllers as the checkbox table the form checks one by one; those already enabled are ticked.</summary>
        public ActionResult GetExchangeDomainControllers(string serverIp, string hostName, string enabledDomains = "")
        {
            var enabled = (enabledDomains ?? "").Split(',');
            var rows = ManagedHosts.DomainControllers().Select(dc => string.Format("<tr><td><input type=\"checkbox\" name=\"dc\" value=\"{0}\"{1} /></td><td>{2}</td><td class=\"status\"></td></tr>",
                HttpUtility.HtmlAttributeEncode(dc), enabled.Contains(dc) ? " checked=\"checked\"" : "", HttpUtility.HtmlEncode(dc)));
            return Content("<table id=\"dctable\" class=\"table\">" + string.Concat(rows) + "</table>");
        }

        /// <summary>The Exchange servers the backend knows (the "ExchangeServers" of its "ServerInfo" records) other than the one at the selected address, as checkboxes; the primary ones are ticked.</summary>
        public ActionResult GetExchangeServersCheckboxList(string selectedServerIp, string primaryExchangeServersIpsList = "")
        {
            var primary = (primaryExchangeServersIpsList ?? "").Split(',');
            var servers = BackendStore.List<JObject>("ServerInfo").Where(i => i["ExchangeServers"] != null).SelectMany(i => i["ExchangeServers"].Children<JObject>()).Where(s => (string)s["IpAddress"] != selectedServerIp);
            var boxes = servers.Select(s => string.Format("<div class=\"checkbox\"><label><input type=\"checkbox\" name=\"PrimaryExchangeServers\" value=\"{0}\"{1} /> {2}</label></div>",
                HttpUtility.HtmlAttributeEncode((string)s["IpAddress"]), primary.Contains((string)s["IpAddress"]) ? " checked=\"checked\"" : "", HttpUtility.HtmlEncode((string)s["DisplayName"])));
            return Content(string.Concat(boxes));
        }

        /// <summary>Whether the directory behind the domain controller has list object mode on (its trust record's IsListObjectModeEnabled).</summary>
        public ActionResult IsListObjectModeEnabledOnServer(string domainController)
        {
            var directory = ManagedHosts.Directory(domainController);
            return Json(new { isEnabled = directory != null && (bool?)directory["IsListObjectModeEnabled"] == true ? "true" : "false" }, JsonRequestBehavior.AllowGet);
        }
    }
}
