/*
 * Answers the connection tests and the data store and switch lists from data the backend already
 * holds. Each one looks up the "ServerInfo" record whose ServerIp equals the address given. A
 * known address counts as connected, and its DataStores and NetworkSwitches arrays fill the lists.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The connection tests of the virtualization settings and the vCenter form: what the backend knows of the machine at an address (a "ServerInfo" record, as for Servers/GetServerInfo).</summary>
    public class VirtualizationServerController : Controller
    {
        public ActionResult CheckVCenterConnectivity(string serverApiUrl, string adminUser, string password)
        {
            Uri uri;
            // The API URL is reduced to its host when it parses as an absolute URI; other text,
            // null included, is looked up as it stands.
            return Connected(Uri.TryCreate(serverApiUrl ?? "", UriKind.Absolute, out uri) ? uri.Host : serverApiUrl);
        }

        public ActionResult CheckFailoverConnection(string cluserterIp, string adminUser, string password)
        {
            return Connected(cluserterIp);
        }

        public ActionResult CheckVirtualizationServerConnection(string serverIp)
        {
            return Connected(serverIp);
        }

        public ActionResult GetDataStores(string serverIp)
        {
            return Json(Names(serverIp, "DataStores").Select(n => new { Value = n, DisplayName = n }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetVirtualizationNetworkSwitches(string serverIp)
        {
            return Json(Names(serverIp, "NetworkSwitches").Select(n => new { Value = n, DisplayName = n }).ToList(), JsonRequestBehavior.AllowGet);
        }

        private static JObject Info(string ip)
        {
            return BackendStore.List<JObject>("ServerInfo").FirstOrDefault(i => (string)i["ServerIp"] == ip);
        }

        private ActionResult Connected(string ip)
        {
            var known = Info(ip) != null;
            // Both values are strings: isConnected is "true" or "false", and an unknown address
            // also gets ErrorCode ServerNotReachable.
            return Json(new { isConnected = known ? "true" : "false", ErrorCode = known ? "" : "ServerNotReachable" }, JsonRequestBehavior.AllowGet);
        }

        private static string[] Names(string ip, string list)
        {
            var info = Info(ip);
            // A missing record or a missing list yields an empty array, so the combo boxes come
            // back empty rather than failing.
            return info == null || info[list] == null ? new string[0] : info[list].Values<string>().ToArray();
        }
    }
}
