/*
 * Keeps each user's load-balancing choice in a "CustomerSetting" JSON record found by its UserId,
 * read by the static ManualLoadBalancing helper and written by a post that accepts only "auto" or
 * "manual". Both actions first require OwnerScope.Below for the user, answering not-found or a
 * failure otherwise.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>A user's settings the backend keeps ("CustomerSetting" records): whether its new services go to servers it picks (manual load balancing).</summary>
    public class CustomerSettingsController : Controller
    {
        private static JObject Setting(int userId)
        {
            // Scans every setting record and takes the first whose UserId equals the user; a
            // record without UserId casts to null and never matches.
            return BackendStore.List<JObject>("CustomerSetting").FirstOrDefault(s => (int?)s["UserId"] == userId);
        }

        public static bool ManualLoadBalancing(int userId)
        {
            var setting = Setting(userId);
            // No record, a missing flag or a false flag all read as false, i.e. automatic
            // balancing.
            return setting != null && (bool?)setting["ManualLoadBalancing"] == true;
        }

        public ActionResult GetLoadBalancerSettings(int userId)
        {
            if (!OwnerScope.Below(userId))
            {
                return HttpNotFound();
            }
            return Json(new { ManualLoadBalancing = ManualLoadBalancing(userId) }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult SaveUserLoadBalancerSettings(int userId, string userLBSName)
        {
            // A user out of scope and any value other than the two accepted words get the same
            // failure answer, and nothing is saved.
            if (!OwnerScope.Below(userId) || (userLBSName != "auto" && userLBSName != "manual"))
            {
                return Json(new { Status = false, ErrorDescription = Localizer.T("customer-settings", "SelectLoadBalancing") });
            }
            // The first save for a user creates the record with its UserId; later saves change the
            // flag on the record found, so this path never adds a second record for a user.
            var setting = Setting(userId) ?? new JObject { { "UserId", userId } };
            setting["ManualLoadBalancing"] = userLBSName == "manual";
            BackendStore.Save("CustomerSetting", setting);
            return Json(new { Status = true, ErrorDescription = Localizer.T("customer-settings", "LoadBalancingSaved") });
        }
    }
}
