using System.Linq;
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Parts that forms render inside themselves.</summary>
    public class CommonController : Controller
    {
        /// <summary>The messages of the form that renders this: the errors its action put in the model state.</summary>
        [ChildActionOnly]
        public ActionResult Messages()
        {
            var state = ControllerContext.ParentActionViewContext.ViewData.ModelState;
            return PartialView(state.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).ToList());
        }
    }
}
