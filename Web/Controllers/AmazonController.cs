using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class AmazonController : Controller
    {
        /// <summary>The Amazon role's lists: those of the account with the access key ("CloudAccount" record); refused where the backend holds none.</summary>
        [HttpPost]
        public ActionResult GetAmazonSettings(string AccessKeyId, string Action, string RegionName)
        {
            return Json(MicrosoftAzureController.Lists("Amazon", AccessKeyId, "regions", "securityGroups", "subnets"));
        }
    }
}
