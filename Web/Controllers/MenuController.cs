/*
 * Manages the custom links the signed-in owner adds to the side menu: list, details, add or edit
 * form, save and delete. Every path but OpenCustomMenuLink goes through Find, which hides other
 * owners' links, so their ids behave as unknown.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.CustomMenu;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class MenuController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The signed-in owner's custom menu links; with refreshRow, the one link of that id.</summary>
        public ActionResult ListCustomMenuItems(int? id, int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            // With an id the list holds at most that one link, letting the page refresh a single
            // row.
            var items = BackendStore.List<CustomMenuModel>("CustomMenu")
                .Where(m => m.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || m.CustomMenuId == id));
            var model = new CustomMenusModel();
            model.CustomMenuItems = ListPage.Of(model, items, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult MenuItemDetails(int id)
        {
            var model = Find(id);
            return model == null ? (ActionResult)HttpNotFound() : View(model);
        }

        /// <summary>Opens a link of the side menu (the owner's, or one of its owners'), posting the user's name and token where the link asks for them.</summary>
        public ActionResult OpenCustomMenuLink(int id)
        {
            var model = BackendStore.Get<CustomMenuModel>("CustomMenu", id);
            // Opening checks OwnerScope.Above on the link's owner rather than Find, so a link need
            // not belong to the signed-in owner to open.
            return model == null || !OwnerScope.Above(model.OwnerId) ? (ActionResult)HttpNotFound() : View(model);
        }

        public ActionResult AddCustomMenu(int id = 0)
        {
            // An id of 0, an unknown id or another owner's id gives an empty form for a new link.
            return PartialView(Find(id) ?? new CustomMenuModel());
        }

        [HttpPost]
        public ActionResult AddCustomMenu(CustomMenuModel model)
        {
            if (string.IsNullOrWhiteSpace(model.DisplayName) || string.IsNullOrWhiteSpace(model.Url))
            {
                return Json(new { ErrorDescription = Localizer.T("menuitem-manager", "DisplayNameUrlRequired") });
            }
            // A posted id naming a link the owner does not have is refused rather than saved.
            if (model.CustomMenuId > 0 && Find(model.CustomMenuId) == null)
            {
                return HttpNotFound();
            }
            // The owner always comes from the session, never from the form.
            model.OwnerId = SessionObjects.ConditionLoginedUserId;
            model = BackendStore.Save("CustomMenu", model);
            // The saved model's id is returned so the page can show or refresh that row.
            return Json(new { ErrorDescription = "", model.CustomMenuId });
        }

        [HttpPost]
        public ActionResult DeleteMenuItem(int id)
        {
            if (Find(id) != null)
            {
                BackendStore.Delete("CustomMenu", id);
            }
            // The answer is the same whether or not a link was deleted.
            return Json(new { ErrorDescription = "" });
        }

        private static CustomMenuModel Find(int id)
        {
            var model = BackendStore.Get<CustomMenuModel>("CustomMenu", id);
            return model != null && model.OwnerId == SessionObjects.ConditionLoginedUserId ? model : null;
        }
    }
}
