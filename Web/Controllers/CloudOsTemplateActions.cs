/*
 * Base class for the per-provider OS template controllers: each subclass names the provider and
 * views and decides, through Complete, when a template's provider details are filled in. Every
 * action reads only the templates and servers whose ProviderName is the subclass's Provider.
 * Saving copies the server name, server role and base OS type from the stored records and carries
 * over the stored UsageCount, which the VM controllers raise and lower. Deletion is refused while
 * that count is above zero.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.CloudVirtualization;
using BRARENEX.Web.Models.Resource;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The OS templates of one cloud provider's servers (records "CloudOsTemplate" of servers "CloudServer").</summary>
    public abstract class CloudOsTemplateActions : Controller
    {
        protected const string Template = "CloudOsTemplate";
        protected abstract string Provider { get; }
        protected abstract string ListView { get; }
        protected abstract string AddView { get; }

        /// <summary>A complete template of the provider: Azure names its image, Amazon its image id and admin.</summary>
        protected abstract bool Complete(CloudOsTemplateModel model);

        protected IQueryable<CloudServerModel> Servers()
        {
            // The server list is filtered in memory, and AsQueryable wraps the result so callers
            // can add their own filters.
            return BackendStore.List<CloudServerModel>("CloudServer").Where(s => s.ProviderName == Provider).AsQueryable();
        }

        public ActionResult Index()
        {
            return View(new Models.Shared.TemplateModel());
        }

        public ActionResult ListOsTemplates(int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc", string DisplayName = null, int ServerId = 0, int ResourceComponentPropId = 0)
        {
            var model = new CloudOsTemplatesModel();
            // The name filter is a case-insensitive substring match; a ServerId or
            // ResourceComponentPropId of 0 means no filter.
            var all = BackendStore.List<CloudOsTemplateModel>(Template).Where(t => t.ProviderName == Provider)
                .Where(t => string.IsNullOrEmpty(DisplayName) || (t.DisplayName ?? "").IndexOf(DisplayName, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(t => ServerId == 0 || t.ServerId == ServerId)
                .Where(t => ResourceComponentPropId == 0 || t.ResourceComponentPropId == ResourceComponentPropId);
            model.CloudOsTemplates = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(ListView, model);
        }

        /// <summary>The disk of the template's image (its IaasRefId) as the backend read it.</summary>
        public ActionResult InspectDisk(int cloudOsTemplateId = 0)
        {
            var template = BackendStore.Get<CloudOsTemplateModel>(Template, cloudOsTemplateId);
            // A template of another provider gets the same 404 as a missing one.
            return template == null || template.ProviderName != Provider ? (ActionResult)HttpNotFound() : OsTemplatesController.Disk(template.DisplayName, template.IaasRefId);
        }

        [HttpGet]
        public ActionResult AddOsTemplate(int cloudOsTemplateId = 0)
        {
            // An id that is not found, including 0, opens a new template for this provider.
            var model = BackendStore.Get<CloudOsTemplateModel>(Template, cloudOsTemplateId) ?? new CloudOsTemplateModel { ProviderName = Provider };
            var server = Servers().FirstOrDefault(s => s.CloudServerId == model.ServerId);
            // The region options come from the template's server, and Selected marks the region of
            // its image.
            model.AzureRegions = (server == null ? Enumerable.Empty<string>() : server.Regions ?? Enumerable.Empty<string>())
                .Select(r => new SelectListItem { Value = r, Text = r, Selected = r == model.AzureTempProperties.Region }).ToList();
            return PartialView(AddView, model);
        }

        [HttpPost]
        public ActionResult AddOsTemplate(CloudOsTemplateModel model)
        {
            var server = Servers().FirstOrDefault(s => s.CloudServerId == model.ServerId);
            var osType = BackendStore.Get<BaseOsTypeModel>("BaseOsType", model.ResourceComponentPropId);
            // Completeness is checked last, after the name, the server and the OS type.
            if (string.IsNullOrWhiteSpace(model.DisplayName) || server == null || osType == null || !Complete(model))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("Cloud-OSTemplates", "FillTemplateDetails") });
            }
            var saved = BackendStore.Get<CloudOsTemplateModel>(Template, model.CloudOsTemplateId);
            // The posted usage count is overwritten with the stored one, or 0 for a new record, so
            // the form cannot change it.
            model.UsageCount = saved == null ? 0 : saved.UsageCount;
            model.ProviderName = Provider;
            model.ServerName = server.ServerName;
            // Copying the server's role lets CreateVm match this template against the server role
            // chosen on the order form.
            model.ServerRoleId = server.ServerRoleId;
            model.BaseOsType = osType.DisplayName;
            // Clears the form-only fields before saving.
            model.AzureRegions = null;
            model.Title = null;
            model.BredCrums = null;
            BackendStore.Save(Template, model);
            // Whether the message says added or updated depends on whether a record with the
            // posted id already existed.
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("Cloud-OSTemplates", saved == null ? "OsTemplateAdded" : "OsTemplateUpdated") });
        }

        [HttpPost]
        public ActionResult DeleteOsTemplate(int cloudOsTemplateId)
        {
            var template = BackendStore.Get<CloudOsTemplateModel>(Template, cloudOsTemplateId);
            // A missing template and one still used by machines both get the in-use message.
            if (template == null || template.UsageCount > 0)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("Cloud-OSTemplates", "TemplateInUse") });
            }
            BackendStore.Delete(Template, cloudOsTemplateId);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("Cloud-OSTemplates", "OsTemplateDeleted") });
        }

        /// <summary>The provider's servers, with the role and provider the form copies from the chosen option.</summary>
        public ActionResult GetVmServers()
        {
            // Each option also carries ServerRoleId and Provider alongside its value and name.
            return Json(Servers().Select(s => new { Value = s.CloudServerId, DisplayName = s.ServerName, s.ServerRoleId, Provider = s.ProviderName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetBaseOsTypes()
        {
            return Json(BackendStore.List<BaseOsTypeModel>("BaseOsType").Select(o => new { Value = o.BaseOsTypeId, o.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
