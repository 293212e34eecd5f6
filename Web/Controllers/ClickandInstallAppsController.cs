using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Signs the user into the installer's administration page (the owner's installer address).</summary>
    public class ClickandInstallAppsController : Controller
    {
        public ActionResult Admin()
        {
            var url = ThirdPartyAppsConfController.Settings().HcAppUrl;
            return string.IsNullOrEmpty(url) ? (ActionResult)HttpNotFound() : View("Admin", (object)(url.TrimEnd('/') + "/admin"));
        }
    }
}
