/*
 * Keeps hybrid migration endpoints as "HybridEndpoint" records and decides, through Owns, which
 * endpoints the signed-in owner may see; the batches controller relies on the same check. Scope is
 * never stored on the endpoint: each time, it is derived from whether OwnerScope.Organization
 * finds the endpoint's Office 365 organization. An endpoint can be deleted only while no
 * "MigrationBatch" record refers to it, and the list hides the delete button under the same
 * condition.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.ExchangeHybrid;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ExchangeHybridEndpointController : Controller
    {
        private const string Type = "HybridEndpoint";

        /// <summary>Whether the endpoint is the signed-in owner's or a user's below it: through the owner of its Office 365 organization.</summary>
        internal static bool Owns(int endpointId)
        {
            var endpoint = BackendStore.Get<ExchangeEndpointModel>(Type, endpointId);
            // Returns false for an unknown id as well as for an organization out of scope.
            return endpoint != null && OwnerScope.Organization(endpoint.O365OrganizationId) != null;
        }

        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult EndpointList(int page = 1, string sortBy = null, string sortOrder = null, int currentPage = 0)
        {
            var model = new ExchangeEndpointListsModel();
            var endpoints = BackendStore.List<ExchangeEndpointModel>(Type).Where(e => OwnerScope.Organization(e.O365OrganizationId) != null).ToList();
            // Applies the same test DeleteEndpoint makes, reading all batches once for each
            // endpoint.
            endpoints.ForEach(e => e.IsDeleteButtonVisible = !BackendStore.List<MigrationBatchModel>("MigrationBatch").Any(b => b.EndpointId == e.EndpointId));
            // A currentPage above 0 overrides page; for example, page=2 with currentPage=0 shows
            // page 2.
            model.EndpointList = ListPage.Of(model, endpoints, currentPage > 0 ? currentPage : page, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddEndpoint()
        {
            ViewBag.ExchangeServers = BackendStore.List<JObject>("ExchangeServer");
            ViewBag.Organizations = OwnerScope.Organizations<JObject>();
            return PartialView(new ExchangeEndpointModel());
        }

        [HttpPost]
        public ActionResult AddEndpoint(ExchangeEndpointModel endpoint)
        {
            if (string.IsNullOrWhiteSpace(endpoint.MigrationEndpointName))
            {
                return Json(new { ErrorDescription = "MigrationEndpointName is required" });
            }
            if (OwnerScope.Organization(endpoint.O365OrganizationId) == null)
            {
                return Json(new { ErrorDescription = "Organization not found" });
            }
            // The server name is copied onto the endpoint at save time; an unknown server role
            // leaves it empty.
            var server = BackendStore.List<JObject>("ExchangeServer").FirstOrDefault(s => (int?)s["ServerRoleId"] == endpoint.ExchangeServerRoleId);
            endpoint.ExchangeServerName = server == null ? "" : (string)server["Name"];
            endpoint.Office365OrganizationName = ExchangeRecords.OrganizationName(endpoint.O365OrganizationId);
            // Discards any posted id before the record is saved.
            endpoint.EndpointId = 0;
            BackendStore.Save(Type, endpoint);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteEndpoint(int endpointId)
        {
            if (!Owns(endpointId))
            {
                return Json(new { ErrorDescription = "Endpoint not found" });
            }
            if (BackendStore.List<MigrationBatchModel>("MigrationBatch").Any(b => b.EndpointId == endpointId))
            {
                return Json(new { ErrorDescription = "The endpoint still has batches" });
            }
            BackendStore.Delete(Type, endpointId);
            return Json(new { ErrorDescription = "" });
        }
    }
}
