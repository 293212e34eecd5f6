/*
 * Answers a combobox request with the web applications of the server whose ServerIp matches. Each
 * record's Url becomes the value and its Name the label.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class SharePointServerController : Controller
    {
        /// <summary>The web applications of the SharePoint farm on the server at serverIp ("SharePointWebApplication" records of that server).</summary>
        public ActionResult GetSharePointWebApplications(string serverIp)
        {
            var server = BackendStore.List<ServerModel>("Server").FirstOrDefault(s => s.ServerIp == serverIp);
            // The server's ServerId is compared with each record's ServerRoleId. An unknown IP
            // gives an empty list, not an error.
            var applications = server == null ? new JObject[0] : BackendStore.List<JObject>("SharePointWebApplication").Where(a => (int?)a["ServerRoleId"] == server.ServerId).ToArray();
            return Json(applications.Select(a => new AyncComboboxDataOptionModel { Value = (string)a["Url"], DisplayName = (string)a["Name"] }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
