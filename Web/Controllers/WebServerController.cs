using System.Linq;
using System.Web;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Lists of the web server role's settings form.</summary>
    public class WebServerController : Controller
    {
        /// <summary>The domain controllers of the directories the backend holds a trust of ("ActiveDirectoryTrust").</summary>
        public ActionResult GetDomainControllers(int serverId = 0)
        {
            var controllers = BackendStore.List<JObject>("ActiveDirectoryTrust").Select(t => (string)t["DomainController"]).Distinct();
            return Json(controllers.Select(c => new AyncComboboxDataOptionModel { Value = c, DisplayName = c }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The websites hosted on the server ("Website" records of its role), for the shared SSL website list.</summary>
        public ActionResult GetServerWebsites(int serverId = 0)
        {
            var names = BackendStore.List<JObject>("Website").Where(w => (int?)w["ServerRoleId"] == serverId).Select(w => (string)w["WebsiteName"]);
            return Json(names.Select(n => new AyncComboboxDataOptionModel { Value = n, DisplayName = n }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The IP checkboxes of the settings form: the server's address and the pool addresses ("IpAddress") bound to it; the saved ones are checked.</summary>
        public ActionResult GetServerIpsCheckboxList(string ipLessDomainIps = "", int serverId = 0)
        {
            var server = BackendStore.Get<JObject>("Server", serverId);
            var ips = BackendStore.List<JObject>("IpAddress").Where(i => (int?)i["ServerId"] == serverId).Select(i => (string)i["IpAddress"]).ToList();
            if (server != null)
            {
                ips.Insert(0, (string)server["ServerIp"]);
            }
            var saved = (ipLessDomainIps ?? "").Split(',');
            return Content(string.Concat(ips.Distinct().Select(ip => string.Format("<div class=\"checkbox\"><label><input type=\"checkbox\" name=\"IpLessDomainIp\" value=\"{0}\"{1} /> {0}</label></div>", HttpUtility.HtmlAttributeEncode(ip), saved.Contains(ip) ? " checked=\"checked\"" : ""))));
        }
    }
}
