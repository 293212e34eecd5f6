using System.Linq;
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The virtualization platforms, for the platform filter of the virtual machine list.</summary>
    public class PlatformController : Controller
    {
        public ActionResult GetPlatforms()
        {
            return Json(ProvidersController.Types("VirtualizationServer", false).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
