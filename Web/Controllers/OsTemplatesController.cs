/*
 * Lists, edits, deletes and inspects the stored "OsTemplate" records through BackendStore. A save
 * is validated and then filled from stored records: the server's name, the usage count and the
 * base OS type. The two password fields are cleared, and the answer is a script rather than JSON.
 * Deletion refuses a template whose usage count is above zero. Disk is also reachable from other
 * controllers and pairs a template's name with the stored details of its disk path.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.ServerRoles;
using BRARENEX.Web.Models.Servers;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    /// <summary>OS templates ("OsTemplate" records) held in a virtualization server's repository.</summary>
    public class OsTemplatesController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListOsTemplates(int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc", string DisplayName = "", int ServerId = 0)
        {
            var model = new VmOsTemplatesModel();
            // An empty DisplayName or a ServerId of 0 turns that filter off. Names match
            // case-insensitively anywhere in the text, so "win" matches "Windows Server", and a
            // null name is treated as empty.
            var all = BackendStore.List<VmOsTemplateModel>("OsTemplate").Where(t =>
                (string.IsNullOrEmpty(DisplayName) || (t.DisplayName ?? "").IndexOf(DisplayName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                && (ServerId == 0 || t.ServerId == ServerId));
            model.OsTemplates = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult AddOsTemplate(int id = 0)
        {
            // An id of 0 opens a blank form for adding; any other id loads the stored record, and
            // a missing one yields 404.
            var model = id == 0 ? new VmOsTemplateModel() : BackendStore.Get<VmOsTemplateModel>("OsTemplate", id);
            return model == null ? (ActionResult)HttpNotFound() : PartialView(model);
        }

        [HttpPost]
        public ActionResult AddOsTemplate(VmOsTemplateModel model)
        {
            // A missing server is caught by the required-fields check below and does not fail
            // here.
            var server = BackendStore.Get<ServerModel>("Server", model.ServerId);
            // A hypervisor's template names its disk; a cloud one (Azure's JSON post) its image, complete once the last step (Version) is chosen.
            var config = model.IaasOSTempConfig == null ? null : model.IaasOSTempConfig.Data;
            var located = config == null ? !string.IsNullOrWhiteSpace(model.VhdPath) : config.Any(d => d.SystemName == "Version" && !string.IsNullOrEmpty(d.Value));
            if (string.IsNullOrWhiteSpace(model.DisplayName) || !located || server == null)
            {
                // ErrorCode 1 tells the client handler that nothing was saved.
                return Saved(1, Localizer.T("add-ostemplate", "RequiredFieldsMissing"));
            }
            // An OsTemplateId of 0 means a new record, which has no stored copy to carry values
            // from.
            var saved = model.OsTemplateId == 0 ? null : BackendStore.Get<VmOsTemplateModel>("OsTemplate", model.OsTemplateId);
            model.ServerDisplayName = server.DisplayName;
            // The usage count always comes from the stored record, so a posted value never changes
            // it; a new template starts at 0.
            model.UsageCount = saved == null ? 0 : saved.UsageCount;
            var osType = BackendStore.Get<BaseOsTypeModel>("BaseOsType", model.ResourceComponentPropId);
            // A known base OS type id sets its display name. Otherwise the stored name is kept, or
            // the posted one for a new template.
            model.BaseOsType = osType != null ? osType.DisplayName : saved == null ? model.BaseOsType : saved.BaseOsType;
            // Both password fields are cleared so the saved record holds neither.
            model.OsAdminPassword = null;
            model.ConfirmPassword = null;
            BackendStore.Save("OsTemplate", model);
            return Saved(0, Localizer.T("add-ostemplate", "OsTemplateSaved"));
        }

        /// <summary>The add form names no success handler: its answer is a script that hands the result to OsTemplates.Saved.</summary>
        private ActionResult Saved(int errorCode, string description)
        {
            // The JSON becomes the call's argument, e.g.
            // OsTemplates.Saved({"ErrorCode":0,"ErrorDescription":"..."}); serialization quotes
            // and escapes the description.
            return JavaScript("OsTemplates.Saved(" + Newtonsoft.Json.JsonConvert.SerializeObject(new { ErrorCode = errorCode, ErrorDescription = description }) + ");");
        }

        [HttpPost]
        public ActionResult DeleteOsTemplate(int id = 0)
        {
            var template = BackendStore.Get<VmOsTemplateModel>("OsTemplate", id);
            // Only a found template with a usage count above 0 is refused; for any other id the
            // delete is attempted.
            if (template != null && template.UsageCount > 0)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-ostemplates", "TemplateInUse") });
            }
            BackendStore.Delete("OsTemplate", id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-ostemplates", "OsTemplateDeleted") });
        }

        /// <summary>The disk of a template as the backend read it (a "VhdDetail" record of its path).</summary>
        public ActionResult InspectDisk(int id = 0)
        {
            var template = BackendStore.Get<VmOsTemplateModel>("OsTemplate", id);
            return template == null ? (ActionResult)HttpNotFound() : Disk(template.DisplayName, template.VhdPath);
        }

        /// <summary>The disk view of a template named name whose disk (a path, or a cloud image id) is path.</summary>
        internal static ActionResult Disk(string name, string path)
        {
            // Paths must match exactly. With no match, a model holding only the path still lets
            // the view render.
            var details = BackendStore.List<VHDDetailsModel>("VhdDetail").FirstOrDefault(d => d.VHDPath == path) ?? new VHDDetailsModel { VHDPath = path };
            var data = new ViewDataDictionary(details);
            data["VmName"] = name;
            // The full view path lets callers from other controllers render the same view.
            return new PartialViewResult { ViewName = "~/Views/OsTemplates/InspectDisk.cshtml", ViewData = data };
        }

        /// <summary>The virtualization servers a template can be kept on; the provider is the server's virtualization type where its role names one.</summary>
        public ActionResult GetVmServers()
        {
            var roles = BackendStore.List<VirtualizationServerRole>("VirtualizationServerRole");
            // Roles are read once and reused for every server. The provider is the first non-empty
            // virtualization type among the server's roles, else its Platform.
            return Json(ServersController.VmServers()
                .Select(s => new { Value = s.ServerId, DisplayName = s.DisplayName, RoleId = s.ServerRoleId, Provider = roles.Where(r => r.ServerId == s.ServerId).Select(r => r.SelectedVirtualizationServerType).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? s.Platform, Ip = s.ServerIp }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetProviders()
        {
            return Json(BackendStore.List<RoleOptionModel>("RoleOption").Where(o => o.List == "VirtualizationServerTypes")
                .Select(o => new { o.RoleOptionId, o.Value, o.Text }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
