using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Virtual machines on the Amazon servers (records "CloudVm" of that provider).</summary>
    public class AmazonVmController : Controller
    {
        public const string Provider = "Amazon";

        /// <summary>A user's Amazon virtual machines, for the tab of its dashboard.</summary>
        public ActionResult ListUserAmazonVms(int userId, int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc")
        {
            return AzureVmController.CloudVms(Provider, userId, CurrentPage, SortBy, SortOrder);
        }
    }
}
