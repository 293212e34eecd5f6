using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The Office 365 role's connection test: the partner application the backend holds ("Office365Server" record with the ApplicationId) answers its consent page; none, no page.</summary>
    public class Office365ServerController : Controller
    {
        public ActionResult CheckO365ServerConnection(string ApplicationId, string CSPTenantId)
        {
            var server = BackendStore.List<JObject>("Office365Server").FirstOrDefault(s => !string.IsNullOrEmpty(ApplicationId) && string.Equals((string)s["ApplicationId"], ApplicationId.Trim(), StringComparison.OrdinalIgnoreCase));
            return Json(new { URL = server == null ? "" : (string)server["ConsentUrl"], ErrorCode = server == null ? "ServerNotReachable" : "" }, JsonRequestBehavior.AllowGet);
        }
    }
}
