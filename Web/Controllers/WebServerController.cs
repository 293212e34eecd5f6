using System.Linq;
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
    }
}
