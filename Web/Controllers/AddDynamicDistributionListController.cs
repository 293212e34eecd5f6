using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The dynamic list's add form names this controller: it is ExchangeDynamicDistributionList's actions, answering with that controller's views.</summary>
    public class AddDynamicDistributionListController : ExchangeDynamicDistributionListController
    {
        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            RouteData.Values["controller"] = "ExchangeDynamicDistributionList";
        }
    }
}
