/*
 * Manages composite resources stored as "CompositeResource", each owned by the user who created
 * it. Find returns a record only to its owner, so details, editing, saving and deleting act only
 * on the signed-in user's own records. Complete replaces null Resources and ResourceComponents
 * lists with empty ones before a model reaches a view. Saving copies the category into
 * ServerRoleTypes, which the Azure order form's size list filters on, and leaves the resource list
 * unchanged once any instance has been sold. A composite resource that a plan refers to cannot be
 * deleted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.CResource;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Composite resources: a primary resource of a hosting service with the resources that come with it.</summary>
    public class CResourceController : Controller
    {
        /// <summary>The composite resources screen (the CompResourcesManager that the add/edit form's breadcrumbs name).</summary>
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListCResources(int? id, int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            // A null id lists all of the user's records; otherwise the list holds at most that one
            // record.
            var all = BackendStore.List<CResourceModel>("CompositeResource").Where(c => c.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || c.CompositeResourceId == id));
            var model = new CResourcesModel();
            model.CompositeResources = ListPage.Of(model, all, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddCResource(int id = 0)
        {
            // An id of 0 opens an empty form; an id that is not found or belongs to someone else
            // gives a 404.
            var model = id > 0 ? Find(id) : Complete(new CResourceModel());
            return model == null ? (ActionResult)HttpNotFound() : PartialView(model);
        }

        public ActionResult CResourceDetails(int id)
        {
            var model = Find(id);
            if (model == null)
            {
                return HttpNotFound();
            }
            ViewBag.AllResources = PlanController.AllResources();
            return PartialView(model);
        }

        /// <summary>The resources of a hosting service (categoryName: its server role) to compose from; model is the resource being edited.</summary>
        public ActionResult GetCResourceResources(string categoryName, CResourceModel model)
        {
            // Complete runs even when model binding produced no model, so the view always receives
            // non-null lists.
            ViewBag.cResDetail = Complete(model ?? new CResourceModel());
            ViewBag.IaasRefId = "";
            var resources = BackendStore.List<ResourceModel>("Resource").Where(r => r.ServerRoleTypes == categoryName).ToList();
            var role = Role(categoryName);
            // Every resource gets the role's ProviderSelection, or null when no role has that
            // system name.
            resources.ForEach(r => r.ProviderSelection = role == null ? null : role.ProviderSelection);
            return PartialView(resources);
        }

        /// <summary>The provisioning settings of the resource; the backend keeps none for composite resources, so nothing is shown.</summary>
        [ChildActionOnly]
        public ActionResult ProvisioningConfiguration(int id = 0)
        {
            return Content(string.Empty);
        }

        /// <summary>Saves the composite resource; Resources[i].ResourceId/Quantity are the primary and the ticked resources.</summary>
        [HttpPost]
        public ActionResult SaveCResource(CResourceModel model)
        {
            // A category is required only for a new record; an update keeps the stored category
            // and ignores the posted one.
            if (string.IsNullOrWhiteSpace(model.DisplayName) || (model.CompositeResourceId == 0 && string.IsNullOrWhiteSpace(model.CategoryName)))
            {
                return Json(new { ErrorDescription = Localizer.T("add-cres", "NameAndCategoryRequired") });
            }
            var saved = model.CompositeResourceId > 0 ? Find(model.CompositeResourceId) : new CResourceModel { OwnerId = SessionObjects.ConditionLoginedUserId, CategoryName = model.CategoryName };
            if (saved == null)
            {
                return HttpNotFound();
            }
            saved.DisplayName = model.DisplayName;
            saved.ServerRoleTypes = saved.CategoryName;
            var role = Role(saved.CategoryName);
            // A display name already set is kept; otherwise the role's display name is used, or
            // the raw category name if no role matches.
            saved.CategoryDisplayName = saved.CategoryDisplayName ?? (role == null ? saved.CategoryName : role.DisplayName);
            // The provider comes from a form field named "Provider" plus the category, for example
            // "Providerazure"; when that field is absent the stored value stays.
            saved.ProviderName = Request.Form["Provider" + saved.CategoryName] ?? saved.ProviderName;
            // The resource list is replaced only while SoldInstances is 0, and posted entries that
            // are null or lack a positive ResourceId are dropped.
            if (saved.SoldInstances == 0 && model.Resources != null)
            {
                saved.Resources = model.Resources.Where(r => r != null && r.ResourceId > 0).ToList();
            }
            // The record Save returns supplies the id a new composite resource receives.
            saved = BackendStore.Save("CompositeResource", saved);
            return Json(new { ErrorDescription = "", saved.CompositeResourceId });
        }

        [HttpPost]
        public ActionResult DeleteCResource(int id)
        {
            if (Find(id) == null)
            {
                return HttpNotFound();
            }
            // Plans refer to a composite resource through an entry with IsComposite set and
            // ResourceId equal to its id.
            if (BackendStore.List<PlanModel>("Plan").Any(p => p.Resources != null && p.Resources.Any(r => r.IsComposite && r.ResourceId == id)))
            {
                return Json(new { ErrorDescription = Localizer.T("cres-mgr", "CResInUse") });
            }
            BackendStore.Delete("CompositeResource", id);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The base OS types (records "BaseOsType"), for the OS type search comboboxes.</summary>
        public ActionResult GetAllBaseOsTypes()
        {
            return Json(BackendStore.List<BaseOsTypeModel>("BaseOsType").Select(o => new { Value = o.BaseOsTypeId, o.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The hosting service (server role) of that system name, or null.</summary>
        private static Models.Roles.RoleModel Role(string systemName)
        {
            return BackendStore.List<Models.Roles.RoleModel>("Role").FirstOrDefault(r => r.SystemName == systemName);
        }

        private static CResourceModel Find(int id)
        {
            var model = BackendStore.Get<CResourceModel>("CompositeResource", id);
            // A record owned by someone else is treated as absent.
            return model != null && model.OwnerId == SessionObjects.ConditionLoginedUserId ? Complete(model) : null;
        }

        private static CResourceModel Complete(CResourceModel model)
        {
            model.Resources = model.Resources ?? new List<PlanResourceModel>();
            model.ResourceComponents = model.ResourceComponents ?? new List<PlanResourceComponentModel>();
            return model;
        }
    }
}
