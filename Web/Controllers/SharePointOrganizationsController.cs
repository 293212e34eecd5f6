/*
 * Builds two organization lists for the SharePoint screens from backend records: the table of
 * organizations with their site counts, and a user's organizations that have site records.
 */
using System.Linq;
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public class SharePointOrganizationsController : Controller
    {
        /// <summary>The organizations (not Office 365 ones) whose SharePoint sites the site list shows, with their number of sites.</summary>
        public ActionResult Index()
        {
            // Only top-level sites that are not Office 365 sites are counted, so subsites do not
            // raise an organization's total.
            var sites = Backend.BackendStore.List<Models.SharePoint.SharePointSiteModel>(SharePointSitesController.Type).Where(s => !s.IsOffice365 && s.ParentSiteId == 0).ToList();
            var users = Backend.BackendStore.List<Models.User.UserModel>("User");
            var organizations = OwnerScope.Organizations<Models.Organizations.OrganizationModel>().Where(o => !o.IsOffice365).ToList();
            // An organization's own OwnerName is kept when set. Otherwise the owner's user name is
            // looked up, and it stays null if no user matches.
            organizations.ForEach(o => o.OwnerName = o.OwnerName ?? users.Where(u => u.UserId == o.OwnerId).Select(u => u.UserName).FirstOrDefault());
            ViewBag.Organizations = organizations.ToDictionary(o => o, o => sites.Count(s => s.OrganizationId == o.OrganizationId));
            return View(new Models.Shared.TemplateModel());
        }

        /// <summary>A user's organizations that hold SharePoint records, for the tab of its dashboard.</summary>
        public ActionResult ListUserSharePointOrganizations(int userId)
        {
            // Site records are read as raw JSON, and only their OrganizationId is taken. A record
            // without that field gives null, which matches no organization id.
            var ids = Backend.BackendStore.List<Newtonsoft.Json.Linq.JObject>(SharePointSitesController.Type).Select(r => (int?)r["OrganizationId"]).ToList();
            var organizations = Backend.BackendStore.List<Models.Organizations.OrganizationModel>("Organization").Where(o => o.OwnerId == userId && OwnerScope.Below(userId) && ids.Contains(o.OrganizationId)).ToList();
            return PartialView(organizations);
        }
    }
}
