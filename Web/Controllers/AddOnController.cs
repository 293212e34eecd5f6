/*
 * Serves the signed-in owner's sold add-ons and the resource dialog of the resources screen. Sold
 * add-ons are "SoldAddOn" records, and only those whose OwnerId equals
 * SessionObjects.ConditionLoginedUserId are listed, edited or deleted; someone else's add-on is
 * answered with 404, just like a missing one. Resources are "Resource" records that AddResource
 * shows and SaveResource creates or renames. Posts answer JSON whose ErrorDescription is empty on
 * success.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AddOns;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class AddOnController : Controller
    {
        /// <summary>The sold add-ons screen, which the resources screen's drop-down opens.</summary>
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The add-ons the signed-in owner sold; with refreshRow, the one of that id.</summary>
        public ActionResult ListSoldAddOns(int? id, int currentPage = 1, string sortBy = "DateAdded", string sortOrder = "desc")
        {
            // Without an id every add-on the owner sold is listed; with an id only that one, which
            // lets the page redraw a single row.
            var sold = BackendStore.List<SoldAddOnModel>("SoldAddOn").Where(a => a.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || a.SoldAddOnId == id));
            var model = new SellAddonsModel();
            // By default the newest add-ons come first (DateAdded, descending).
            model.SoldAddonList = ListPage.Of(model, sold, currentPage, sortBy, sortOrder);
            return PartialView("ListSoldAddons", model);
        }

        [HttpPost]
        public ActionResult DeleteAddOn(int id)
        {
            var addon = BackendStore.Get<SoldAddOnModel>("SoldAddOn", id);
            // An add-on of another owner is refused in the same way as a missing one.
            if (addon == null || addon.OwnerId != SessionObjects.ConditionLoginedUserId)
            {
                return HttpNotFound();
            }
            BackendStore.Delete("SoldAddOn", id);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The add/edit resource dialog of the resources screen (id 0: a new custom resource).</summary>
        public ActionResult AddResource(int id = 0)
        {
            // An id of 0 or less opens a blank model for a new resource; a positive id that is not
            // found gives 404.
            var resource = id > 0 ? BackendStore.Get<ResourceModel>("Resource", id) : new ResourceModel();
            return resource == null ? (ActionResult)HttpNotFound() : PartialView(resource);
        }

        /// <summary>Saves the resource's name and default quantity; a new one is a custom resource, named by its name.</summary>
        [HttpPost]
        public ActionResult SaveResource(int resourceId, string displayName, int defaultValue = 0)
        {
            // A new resource starts as a "custom" resource with "quota" behaviour and empty role,
            // provider, dependency and provisioning lists.
            var resource = resourceId > 0 ? BackendStore.Get<ResourceModel>("Resource", resourceId)
                : new ResourceModel { ResourceType = "custom", ServerRoleTypes = "", ResourceBehaviourType = "quota", SupportedRoleProviders = "", DependentOn = "", ProvisioningTypes = "" };
            if (resource == null)
            {
                return HttpNotFound();
            }
            if (string.IsNullOrWhiteSpace(displayName))
            {
                return Json(new { ErrorDescription = Localizer.T("resource-manager", "EnterResourceName") });
            }
            resource.DisplayName = displayName.Trim();
            // The system name is set only when none exists yet, so renaming an existing resource
            // keeps its system name, while a new one takes the trimmed display name.
            resource.SystemName = resource.SystemName ?? resource.DisplayName;
            // When no default quantity is posted, 0 is stored.
            resource.DefaultValue = defaultValue;
            BackendStore.Save("Resource", resource);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The edit dialog of a sold add-on: its quantity.</summary>
        public ActionResult EditSoldAddOn(int id)
        {
            var addon = Sold(id);
            return addon == null ? (ActionResult)HttpNotFound() : PartialView(addon);
        }

        [HttpPost]
        public ActionResult UpdateSoldAddOn(int soldAddOnId, int quantity = 0)
        {
            var addon = Sold(soldAddOnId);
            if (addon == null)
            {
                return HttpNotFound();
            }
            // Quantities below 1 are refused; this includes a missing value, which binds as 0.
            if (quantity < 1)
            {
                return Json(new { ErrorDescription = Localizer.T("sold-plans", "InvalidQuantity") });
            }
            addon.Quantity = quantity;
            BackendStore.Save("SoldAddOn", addon);
            return Json(new { ErrorDescription = "" });
        }

        private static SoldAddOnModel Sold(int id)
        {
            var addon = BackendStore.Get<SoldAddOnModel>("SoldAddOn", id);
            // Returns null for an add-on that exists but belongs to another owner, so callers
            // treat it as not found.
            return addon != null && addon.OwnerId == SessionObjects.ConditionLoginedUserId ? addon : null;
        }
    }
}
