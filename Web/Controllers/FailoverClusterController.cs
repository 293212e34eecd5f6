/*
 * Lists, edits and deletes failover cluster records in the backend store, and answers the cluster
 * dialog. The list action filters every record by name and IP text before ListPage.Of sorts and
 * pages them. Add (GET) loads one record, or a blank one for id 0, and gives the view every
 * server. Add (POST) validates the form, rebuilds the node names and saves. GetClusterNodes reads
 * back the node ids those saves stored. Saves and deletes answer JSON: ErrorCode 0 on success, 1
 * when a required field is missing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.FailoverCluster;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Failover clusters ("FailoverCluster" records) of the panel's servers.</summary>
    public class FailoverClusterController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListFailoverClusters(int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc", string DisplayName = "", string FailoverIp = "")
        {
            var model = new FailoverCluterListModel();
            // A null name or IP counts as empty text, so such a record only shows while that
            // filter is empty. The name match ignores case and the IP match doesn't; for example,
            // "db" finds "Main-DB".
            var all = BackendStore.List<FailoverCluterModel>("FailoverCluster").Where(c => (string.IsNullOrEmpty(DisplayName) || (c.DisplayName ?? "").IndexOf(DisplayName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                && (string.IsNullOrEmpty(FailoverIp) || (c.FailoverIp ?? "").Contains(FailoverIp)));
            model.FailoverClusters = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult Add(int id = 0)
        {
            // Id 0 means a new cluster. Any other id the store doesn't hold gives null, which the
            // next line turns into a 404.
            var model = id == 0 ? new FailoverCluterModel() : BackendStore.Get<FailoverCluterModel>("FailoverCluster", id);
            if (model == null) return HttpNotFound();
            ViewBag.Servers = BackendStore.List<ServerModel>("Server");
            return PartialView(model);
        }

        /// <summary>An Edit changes only what its form shows (the name, the IP and the nodes), so the cluster keeps its machines' count.</summary>
        [HttpPost]
        public ActionResult Add(FailoverCluterModel model)
        {
            if (string.IsNullOrWhiteSpace(model.DisplayName) || string.IsNullOrWhiteSpace(model.FailoverIp))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("failover-cluster", "RequiredFieldsMissing") });
            }
            // A post with no node checked binds a null list. Replacing it with an empty one keeps
            // the Contains below working and stores an empty list.
            model.NodeServerIds = model.NodeServerIds ?? new List<int>();
            // DisplayNodes joins the chosen servers' names in server-list order. For example,
            // nodes 3 and 7 named "web1" and "web2" give "web1, web2". An id with no server record
            // adds no name.
            model.DisplayNodes = string.Join(", ", BackendStore.List<ServerModel>("Server").Where(s => model.NodeServerIds.Contains(s.ServerId)).Select(s => s.DisplayName));
            if (model.FailoverClusterId == 0)
            {
                BackendStore.Save("FailoverCluster", model);
            }
            else
            {
                // DisplayNodes was recomputed above, so it is stored in step with the
                // NodeServerIds it describes.
                RecordUpdate.Of("FailoverCluster", model.FailoverClusterId, new { model.DisplayName, model.FailoverIp, model.NodeServerIds, model.DisplayNodes });
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("failover-cluster", "ClusterSaved") });
        }

        [HttpPost]
        public ActionResult Delete(int id = 0)
        {
            BackendStore.Delete("FailoverCluster", id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("failover-cluster", "ClusterDeleted") });
        }

        /// <summary>The nodes of the clusters, for moving a machine between them.</summary>
        public ActionResult GetClusterNodes()
        {
            // Distinct keeps a server listed in several clusters to one entry. Values are server
            // ids as strings, the form a combobox option carries.
            var nodes = BackendStore.List<FailoverCluterModel>("FailoverCluster").SelectMany(c => c.NodeServerIds).Distinct().ToList();
            return Json(BackendStore.List<ServerModel>("Server").Where(s => nodes.Contains(s.ServerId))
                .Select(s => new AyncComboboxDataOptionModel { Value = s.ServerId.ToString(), DisplayName = s.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
