using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The folder picker of the Browse editor template: the folders the backend knows of the server ("ServerFolder" records).</summary>
    public class BrowseController : Controller
    {
        public ActionResult Index(string ip)
        {
            var folders = BackendStore.List<JObject>("ServerFolder").Where(f => string.Equals((string)f["ServerIp"], ip, StringComparison.OrdinalIgnoreCase)).Select(f => (string)f["Path"]);
            return PartialView("BrowseList", folders.OrderBy(f => f).ToList());
        }
    }
}
