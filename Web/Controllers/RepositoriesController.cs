/*
 * Serves the repository management screens: Index renders the shell page, ListRepositories returns
 * a filtered list partial, and the add and delete actions answer with JSON carrying an ErrorCode
 * (0 success, 1 validation failure) and a localized message.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Repository;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class RepositoriesController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListRepositories(int CurrentPage = 1, string SortBy = "RepositoryName", string SortOrder = "asc", string RepositoryName = "", string IpAddress = "")
        {
            var model = new RepositoriesModel();
            // An empty filter matches everything; the name filter is a case-insensitive substring
            // match with null names treated as empty, so "rep" finds "MyRepo", while the IP
            // address must match exactly.
            var all = BackendStore.List<RepositoryModel>("Repository").Where(r =>
                (string.IsNullOrEmpty(RepositoryName) || (r.RepositoryName ?? "").IndexOf(RepositoryName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                && (string.IsNullOrEmpty(IpAddress) || r.IpAddress == IpAddress));
            model.Repositories = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddRepository()
        {
            return PartialView(new RepositoryModel());
        }

        [HttpPost]
        public ActionResult AddRepository(RepositoryModel model)
        {
            // Whitespace-only values count as missing, and nothing is saved in that case.
            if (string.IsNullOrWhiteSpace(model.RepositoryName) || string.IsNullOrWhiteSpace(model.Path))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("repository-management", "RequiredFieldsMissing") });
            }
            // Discards any id the client posted before saving.
            model.RepositoryId = 0;
            BackendStore.Save("Repository", model);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("repository-management", "RepositoryAdded") });
        }

        [HttpPost]
        public ActionResult DeleteRepository(int repositoryId = 0)
        {
            // Reports success for any id, including the default 0, unless Delete throws.
            BackendStore.Delete("Repository", repositoryId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("repository-management", "RepositoryDeleted") });
        }
    }
}
