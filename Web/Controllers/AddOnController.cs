using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AddOns;

namespace BRARENEX.Web.Controllers
{
    public class AddOnController : Controller
    {
        /// <summary>The add-ons the signed-in owner sold; with refreshRow, the one of that id.</summary>
        public ActionResult ListSoldAddOns(int? id, int currentPage = 1, string sortBy = "DateAdded", string sortOrder = "desc")
        {
            var sold = BackendStore.List<SoldAddOnModel>("SoldAddOn").Where(a => a.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || a.SoldAddOnId == id));
            var model = new SellAddonsModel();
            model.SoldAddonList = ListPage.Of(model, sold, currentPage, sortBy, sortOrder);
            return PartialView("ListSoldAddons", model);
        }

        [HttpPost]
        public ActionResult DeleteAddOn(int id)
        {
            var addon = BackendStore.Get<SoldAddOnModel>("SoldAddOn", id);
            if (addon == null || addon.OwnerId != SessionObjects.ConditionLoginedUserId)
            {
                return HttpNotFound();
            }
            BackendStore.Delete("SoldAddOn", id);
            return Json(new { ErrorDescription = "" });
        }
    }
}
