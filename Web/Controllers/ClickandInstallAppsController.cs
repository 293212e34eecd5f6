using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The relay the website's installer links open: it posts the signed-in user, its token and the API path to the link's address (path).</summary>
    public class ClickandInstallAppsController : Controller
    {
        public ActionResult Admin(string path)
        {
            return string.IsNullOrEmpty(path) ? (ActionResult)HttpNotFound() : View("Admin", (object)path);
        }
    }
}
