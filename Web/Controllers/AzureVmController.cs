/*
 * Manages the Azure virtual machine records stored as "CloudVm": listing with filters and paging,
 * the order form's cascading lookups, creation, details and deletion. Listing, details and
 * deletion cover only owners that OwnerScope.Within accepts. The order form calls GetBaseOsTypes,
 * GetProviders, GetServers, GetOsTemplates and GetCResources in turn, and CreateVm checks the
 * posted choices against the same stored records. Creating a machine raises its template's
 * UsageCount and deleting one lowers it, and the template screens read that count to refuse
 * deleting a template that is in use.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.CloudVirtualization;
using BRARENEX.Web.Models.CResource;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Virtual machines on the Azure servers (records "CloudVm"), ordered from their OS templates.</summary>
    public class AzureVmController : Controller
    {
        /// <summary>
        /// Machines of every provider are stored under this one record type, so each query filters
        /// on ProviderName.
        /// </summary>
        private const string Vm = "CloudVm";
        private const string Provider = "Azure";

        public ActionResult AzureIndex(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            return View(new TemplateModel());
        }

        /// <summary>
        /// An organizationId of 0 means all organizations; the name and owner filters match
        /// case-insensitively anywhere in the text, treating null as empty, while Status must match
        /// exactly.
        /// </summary>
        public ActionResult ListVms(int organizationId = 0, int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc", string DisplayName = null, string Status = null, string OwnerName = null)
        {
            var model = new CloudVirtualMachinesModel { OrganizationId = organizationId };
            var all = BackendStore.List<CloudVirtualMachineModel>(Vm).Where(v => v.ProviderName == Provider)
                .Where(v => organizationId == 0 || v.OrganizationId == organizationId)
                .Where(v => OwnerScope.Within(v.OwnerId))
                .Where(v => string.IsNullOrEmpty(DisplayName) || (v.DisplayName ?? "").IndexOf(DisplayName, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(v => string.IsNullOrEmpty(Status) || v.VmStatus == Status)
                .Where(v => string.IsNullOrEmpty(OwnerName) || (v.OwnerName ?? "").IndexOf(OwnerName, StringComparison.OrdinalIgnoreCase) >= 0);
            model.VirtualMachines = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView("ListAzureVms", model);
        }

        /// <summary>A user's Azure virtual machines, for the tab of its dashboard.</summary>
        public ActionResult ListUserAzureVms(int userId, int CurrentPage = 1, string SortBy = "DisplayName", string SortOrder = "asc")
        {
            return CloudVms(Provider, userId, CurrentPage, SortBy, SortOrder);
        }

        /// <summary>A user's virtual machines on the cloud of the provider.</summary>
        public static PartialViewResult CloudVms(string provider, int userId, int currentPage, string sortBy, string sortOrder)
        {
            var model = new CloudVirtualMachinesModel();
            // Unlike ListVms, this lists only machines owned by userId itself; the
            // OwnerScope.Below(userId) test does not depend on the machine, so when it is false
            // the list is empty.
            model.VirtualMachines = ListPage.Of(model, BackendStore.List<CloudVirtualMachineModel>(Vm).Where(v => v.ProviderName == provider && v.OwnerId == userId && OwnerScope.Below(userId)), currentPage, sortBy, sortOrder);
            // Being static, this method has no controller context, so the view is named by its
            // full path instead of being looked up in a controller's view folder.
            return new PartialViewResult { ViewName = "~/Views/AzureVm/ListAzureVms.cshtml", ViewData = new ViewDataDictionary(model) };
        }

        public ActionResult AddAzureVm(int organizationId = 0)
        {
            // Collects the regions of every Azure server without duplicates; a server with null
            // Regions adds none.
            var regions = BackendStore.List<CloudServerModel>("CloudServer").Where(s => s.ProviderName == Provider).SelectMany(s => s.Regions ?? new System.Collections.Generic.List<string>()).Distinct();
            return PartialView(new CloudVirtualMachineModel { OrganizationId = organizationId, AzureRegions = regions.Select(r => new SelectListItem { Value = r, Text = r }).ToList() });
        }

        /// <summary>The choices of the order form, each narrowed by the one before: base OS types, providers, servers, templates, sizes.</summary>
        public ActionResult GetBaseOsTypes(int userId = 0)
        {
            // userId is not used.
            return Json(BackendStore.List<BaseOsTypeModel>("BaseOsType").Select(o => new { Value = o.BaseOsTypeId, o.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetProviders(int baseOsTypeId)
        {
            // With serverRoleId 0 Templates applies no server filter, and because it always keeps
            // only Azure templates, this list holds at most "Azure".
            var providers = Templates(baseOsTypeId, 0).Select(t => t.ProviderName).Distinct().Select(p => new { Value = p, DisplayName = p });
            return Json(providers.ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetServers(string providerName)
        {
            // Value is the ServerRoleId, which GetOsTemplates then receives as serverRoleId and
            // CreateVm compares with the template's role.
            var servers = BackendStore.List<CloudServerModel>("CloudServer").Where(s => s.ProviderName == providerName).Select(s => new { Value = s.ServerRoleId, DisplayName = s.ServerName });
            return Json(servers.ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetOsTemplates(int baseOsTypeId, int serverRoleId)
        {
            return Json(Templates(baseOsTypeId, serverRoleId).Select(t => new { Value = t.CloudOsTemplateId, t.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetCResources()
        {
            // Offers as sizes only the composite resources of server role type "azure" that the
            // signed-in user owns.
            var sizes = BackendStore.List<CResourceModel>("CompositeResource").Where(c => c.ServerRoleTypes == "azure" && c.OwnerId == SessionObjects.ConditionLoginedUserId)
                .Select(c => new { Value = c.CompositeResourceId, c.DisplayName });
            return Json(sizes.ToList(), JsonRequestBehavior.AllowGet);
        }

        private static System.Collections.Generic.IEnumerable<CloudOsTemplateModel> Templates(int baseOsTypeId, int serverRoleId)
        {
            // On templates, ResourceComponentPropId holds the base OS type id.
            return BackendStore.List<CloudOsTemplateModel>("CloudOsTemplate")
                .Where(t => t.ProviderName == Provider && t.ResourceComponentPropId == baseOsTypeId && (serverRoleId == 0 || t.ServerRoleId == serverRoleId));
        }

        /// <summary>Orders the machine: it is listed as pending until the backend reports it started.</summary>
        [HttpPost]
        public ActionResult CreateVm(CloudVirtualMachineModel model)
        {
            var template = BackendStore.Get<CloudOsTemplateModel>("CloudOsTemplate", model.OsTemplateId);
            var size = BackendStore.Get<CResourceModel>("CompositeResource", model.CResourceId);
            var owner = BackendStore.Get<JObject>("User", model.AddForMe ? SessionObjects.ConditionLoginedUserId : model.OwnerId);
            // The checks run in this order and only the first failure is reported: name and admin,
            // matching passwords, an Azure template on the chosen server role, a size (a stored
            // composite resource, or CPU, RAM and disk all above zero), then an owner within
            // scope. When AddForMe is set, the owner is the signed-in user.
            var error = string.IsNullOrWhiteSpace(model.DisplayName) || string.IsNullOrWhiteSpace(model.OsAdminName) ? "EnterVmNameAndAdmin"
                : string.IsNullOrEmpty(model.OsAdminPassword) || model.OsAdminPassword != model.ConfirmPassword ? "PasswordsDoNotMatch"
                : template == null || template.ProviderName != Provider || template.ServerRoleId != model.ServerRoleId ? "SelectServerAndTemplate"
                : size == null && (model.CpuCores <= 0 || model.RamSize <= 0 || model.HardDriveSize <= 0) ? "SelectVmSize"
                : owner == null || !OwnerScope.Within((int)owner["UserId"]) ? "SelectOwner" : null;
            if (error != null)
            {
                // The form stays as filled, with why in the dialog.
                return JavaScript("Layout.ShowPopupStatusMsg(" + Newtonsoft.Json.JsonConvert.SerializeObject(Localizer.T("add-vm", error)) + ", false);");
            }
            model.OwnerId = (int)owner["UserId"];
            model.OwnerName = (string)owner["UserName"];
            model.ProviderName = Provider;
            model.ServerName = template.ServerName;
            model.OsTemplate = template.DisplayName;
            // Without a stored size, the custom figures are written as text; for example, 2 cores,
            // 4096 MB and 80 GB give "2 CPU / 4096 MB / 80 GB".
            model.Size = size == null ? string.Format("{0} CPU / {1} MB / {2} GB", model.CpuCores, model.RamSize, model.HardDriveSize) : size.DisplayName;
            // A region picked in the form wins; otherwise the template image's region is used, or
            // null if the template has no image properties.
            model.Region = model.Region ?? (template.AzureTempProperties == null ? null : template.AzureTempProperties.Region);
            model.VmStatus = "pending";
            var password = model.OsAdminPassword;
            // The password, its confirmation and the form-only fields are cleared before Save, so
            // none of them are passed to it.
            model.OsAdminPassword = model.ConfirmPassword = null;
            model.AzureRegions = null;
            model.Title = null;
            model.BredCrums = null;
            var saved = BackendStore.Save(Vm, model);
            // The password is set on the object Save returned so the creation summary view can
            // show it.
            saved.OsAdminPassword = password;
            // The count is raised only after the machine is saved; DeleteVm undoes this, and
            // DeleteOsTemplate refuses any template whose count is above zero.
            template.UsageCount++;
            BackendStore.Save("CloudOsTemplate", template);
            ViewData["CreationSummary"] = true;
            return PartialView("ShowAzureVmDetails", saved);
        }

        public ActionResult ShowAzureVmDetails(int virtualMachineId)
        {
            var vm = BackendStore.Get<CloudVirtualMachineModel>(Vm, virtualMachineId);
            if (vm == null || !OwnerScope.Within(vm.OwnerId))
            {
                // A machine outside the caller's scope gets the same answer as a missing one.
                return HttpNotFound();
            }
            ViewData["CreationSummary"] = false;
            return PartialView(vm);
        }

        [HttpPost]
        public ActionResult DeleteVm(int virtualMachineId)
        {
            var vm = BackendStore.Get<CloudVirtualMachineModel>(Vm, virtualMachineId);
            if (vm == null || !OwnerScope.Within(vm.OwnerId))
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("list-vm", "VmNotFound") });
            }
            // The machine is deleted first; a missing template or a count already at zero leaves
            // the counts unchanged, so the count never goes below zero.
            BackendStore.Delete(Vm, virtualMachineId);
            var template = BackendStore.Get<CloudOsTemplateModel>("CloudOsTemplate", vm.OsTemplateId);
            if (template != null && template.UsageCount > 0)
            {
                template.UsageCount--;
                BackendStore.Save("CloudOsTemplate", template);
            }
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("list-vm", "VmDeleted") });
        }
    }
}
