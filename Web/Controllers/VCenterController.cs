/*
 * Serves the vCenter management page: a filterable list, a create/edit form and deletion of
 * "VCenter" records. The form's POST fills in what the form leaves out (name, password, machine
 * count) from the stored record. It then derives the managed role ids and node names and saves. It
 * answers with a script that calls VCenter.Saved on the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    /// <summary>vCenters ("VCenter" records); each manages the server roles listed in ServerRolesList.</summary>
    public class VCenterController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListVCenters(int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc", string DisplayName = "")
        {
            var model = new VCenterListModel();
            // An empty DisplayName keeps every vCenter; otherwise the name must contain it,
            // ignoring case.
            var all = BackendStore.List<VCenterModel>("VCenter").Where(v => string.IsNullOrEmpty(DisplayName) || (v.DisplayName ?? "").IndexOf(DisplayName, System.StringComparison.OrdinalIgnoreCase) >= 0);
            model.VCenters = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult ManageVCenter(int id = 0)
        {
            // Id 0 opens an empty form for a new vCenter; an unknown id gives 404.
            var model = id == 0 ? new VCenterModel() : BackendStore.Get<VCenterModel>("VCenter", id);
            if (model == null) return HttpNotFound();
            // Only servers with a role (ServerRoleId above 0) are offered, matching how the posted
            // role ids are compared with ServerRoleId when saving.
            ViewBag.Servers = new ServersModel { Servers = BackendStore.List<ServerModel>("Server").Where(s => s.ServerRoleId > 0).ToList() };
            ViewBag.VCenters = new VCenterListModel { VCenters = BackendStore.List<VCenterModel>("VCenter") };
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult ManageVCenter(VCenterModel model, string[] ServerRolesIds)
        {
            // The edit form shows the name as a label and does not post it: an edit keeps the stored name.
            var saved = model.VCenterId == 0 ? null : BackendStore.Get<VCenterModel>("VCenter", model.VCenterId);
            if (saved != null && string.IsNullOrWhiteSpace(model.DisplayName))
            {
                model.DisplayName = saved.DisplayName;
            }
            if (string.IsNullOrWhiteSpace(model.DisplayName) || string.IsNullOrWhiteSpace(model.ServerApiUrl))
            {
                return Saved(1, Localizer.T("vcenter-management", "RequiredFieldsMissing"));
            }
            int roleId;
            // Non-numeric and repeated ids are dropped, and a missing array gives an empty list:
            // {"3", "x", "3", "5"} becomes [3, 5].
            model.ServerRolesList = (ServerRolesIds ?? new string[0]).Where(s => int.TryParse(s, out roleId)).Select(int.Parse).Distinct().ToList();
            // An edit posted with an empty password leaves the stored password unchanged.
            if (saved != null && string.IsNullOrEmpty(model.VCenterPassword))
            {
                model.VCenterPassword = saved.VCenterPassword;
            }
            // DisplayNodes is rebuilt on every save from the servers whose role is listed, e.g.
            // "Node1, Node2"; with no roles it is empty text.
            model.DisplayNodes = string.Join(", ", BackendStore.List<ServerModel>("Server").Where(s => model.ServerRolesList.Contains(s.ServerRoleId)).Select(s => s.DisplayName));
            // The machine count is never taken from the form: it is kept from the stored record,
            // or set to 0 for a new vCenter.
            model.VirtualMachinesCount = saved == null ? 0 : saved.VirtualMachinesCount;
            BackendStore.Save("VCenter", model);
            return Saved(0, Localizer.T("vcenter-management", "VCenterSaved"));
        }

        /// <summary>The form names no success handler: its answer is a script that hands the result to VCenter.Saved.</summary>
        private ActionResult Saved(int errorCode, string description)
        {
            return JavaScript("VCenter.Saved(" + Newtonsoft.Json.JsonConvert.SerializeObject(new { ErrorCode = errorCode, ErrorDescription = description }) + ");");
        }

        [HttpPost]
        public ActionResult DeleteVCenter(int id = 0)
        {
            BackendStore.Delete("VCenter", id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("vcenter-management", "VCenterDeleted") });
        }
    }
}
