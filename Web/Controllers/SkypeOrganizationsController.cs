/*
 * Lists, as a paged and sorted partial view, the organizations that hold at least one Skype user
 * record, optionally narrowed to one owner. ListUserSkypeOrganizations first answers 404 for a
 * userId that fails OwnerScope.Below, then reuses ListSkypeOrganizations with that id.
 */
using System.Linq;
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class SkypeOrganizationsController : Controller
    {
        /// <summary>The organizations that hold Skype users, each with the way to its Skype screens.</summary>
        public ActionResult Index()
        {
            return View(new Models.Shared.TemplateModel());
        }

        public ActionResult ListSkypeOrganizations(int currentPage = 1, string sortBy = null, string sortOrder = null, int userId = 0)
        {
            var ids = Backend.BackendStore.List<Models.Skype.SkypeUserModel>("SkypeUser").Select(u => u.OrganizationId).ToList();
            var model = new Models.Organizations.OrganizationsModel();
            // userId 0 keeps every organization OwnerScope returns; any other value keeps only
            // those whose OwnerId equals it.
            model.Organizations = ListPage.Of(model, OwnerScope.Organizations<Models.Organizations.OrganizationModel>().Where(o => ids.Contains(o.OrganizationId) && (userId == 0 || o.OwnerId == userId)), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>A user's organizations that hold Skype records, for the tab of its dashboard.</summary>
        public ActionResult ListUserSkypeOrganizations(int userId, int currentPage = 1)
        {
            if (!OwnerScope.Below(userId))
            {
                return HttpNotFound();
            }
            var list = (PartialViewResult)ListSkypeOrganizations(currentPage, userId: userId);
            // PartialView leaves the view name unset, so MVC would otherwise look for a view named
            // after the requested action, ListUserSkypeOrganizations.
            list.ViewName = "ListSkypeOrganizations";
            return list;
        }
    }
}
