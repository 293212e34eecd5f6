/*
 * Serves the resource manager's pages from BackendStore records. The list actions filter records
 * by type, owner and id and hand them to ListPage.Of for paging and sorting. The sell actions
 * first turn a comma-separated id list into a form, then store one SoldAddOn record per posted
 * add-on that has a positive quantity. Owner checks compare records with
 * SessionObjects.ConditionLoginedUserId, so every action depends on the signed-in session. The
 * stats action is also a static helper, so another controller can render the same widget with its
 * own ViewData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AddOns;
using BRARENEX.Web.Models.CResource;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ResourcesController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult BaseOsTypes()
        {
            return View(new TemplateModel());
        }

        /// <summary>The resources of one type: "global", "custom", "composite" (the owner's composite resources) or a server role.</summary>
        public ActionResult ListResources(int? id, string resourceType = "global", int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            IEnumerable<ResourceModel> resources;
            if (resourceType == "composite")
            {
                // Composite resources come from their own record set and are projected into
                // ResourceModel, so the same list view and paging can show them; only the
                // signed-in owner's are kept.
                resources = BackendStore.List<CResourceModel>("CompositeResource").Where(c => c.OwnerId == SessionObjects.ConditionLoginedUserId)
                    .Select(c => new ResourceModel { ResourceId = c.CompositeResourceId, DisplayName = c.DisplayName, ResourceType = "composite", ServerRoleTypes = c.ServerRoleTypes, IsComposite = true });
            }
            else
            {
                // For "global" or "custom" the record's own ResourceType must match. Any other
                // value is taken as a server role: "webserver" keeps resources whose
                // ServerRoleTypes equals "webserver", except those of type "system-cresonly".
                resources = BackendStore.List<ResourceModel>("Resource")
                    .Where(r => resourceType == "global" || resourceType == "custom" ? r.ResourceType == resourceType : r.ServerRoleTypes == resourceType && r.ResourceType != "system-cresonly");
            }
            var model = new ResourcesModel();
            // A null id keeps every resource; a given id narrows the list to that one resource,
            // which still goes through ListPage so the view gets the same shape.
            model.Resources = ListPage.Of(model, resources.Where(r => id == null || r.ResourceId == id), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult ListBaseOsTypes(int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            var model = new BaseOsTypesModel();
            model.BaseOsTypes = ListPage.Of(model, BackendStore.List<BaseOsTypeModel>("BaseOsType"), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>The form selling the chosen resources (addons: their ids, comma separated) on one of the owner's sold plans.</summary>
        public ActionResult SellResources(string addons = "")
        {
            // RemoveEmptyEntries drops empty segments, so "3,,5," gives [3, 5]; a segment that is
            // not a number makes Convert.ToInt32 throw, failing the action.
            var ids = (addons ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => Convert.ToInt32(i)).ToList();
            ViewBag.resourceList = BackendStore.List<ResourceModel>("Resource").Where(r => ids.Contains(r.ResourceId)).ToList();
            // Only the owner's plans that are not disabled are offered, and TotalRecords is taken
            // from the same list because no paging is applied.
            var sold = BackendStore.List<SoldPlanModel>("SoldPlan").Where(s => s.OwnerId == SessionObjects.ConditionLoginedUserId && !s.IsDisabled).ToList();
            ViewBag.Plans = new SoldPlansModel { SoldPlans = sold, TotalRecords = sold.Count };
            return PartialView(new SellAddOnModel());
        }

        /// <summary>Adds the add-ons (fields Model.SoldPlanId, Model.AddOns[i].*) to the sold plan.</summary>
        [HttpPost]
        public ActionResult SellAddOn([Bind(Prefix = "Model")] SellAddOnModel model)
        {
            var soldPlan = BackendStore.Get<SoldPlanModel>("SoldPlan", model.SoldPlanId);
            // Null entries and rows with zero or negative quantity are dropped, so a form with no
            // quantities entered counts as nothing selected.
            var addons = (model.AddOns ?? new List<SoldAddOnModel>()).Where(a => a != null && a.Quantity > 0).ToList();
            if (soldPlan == null || soldPlan.OwnerId != SessionObjects.ConditionLoginedUserId || !addons.Any())
            {
                // A refusal keeps the form (an HTML answer would take its place) and shows why.
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("resource-manager", "SelectPlanAndQuantity") });
            }
            foreach (var addon in addons)
            {
                // Each resource is looked up again, and an id with no record is skipped rather
                // than failing the whole sale.
                var resource = BackendStore.Get<ResourceModel>("Resource", addon.ResourceId);
                if (resource == null)
                {
                    continue;
                }
                // The plan's id, owner, name and user are copied onto the add-on record so it
                // stands on its own; UnitSize is always 1, whatever was posted.
                addon.SoldPlanId = soldPlan.SoldPlanId;
                addon.OwnerId = soldPlan.OwnerId;
                addon.PlanName = soldPlan.PlanName;
                addon.UserName = soldPlan.UserName;
                addon.DisplayName = resource.DisplayName;
                addon.UnitSize = 1;
                addon.DateAdded = DateTime.Now.ToHCDateString();
                // A positive RecurringDurationId marks a recurring charge; missing billing details
                // or an id of 0 mean "With plan".
                addon.BillingMethod = addon.BillingDetails != null && addon.BillingDetails.RecurringDurationId > 0 ? "Recurring" : "With plan";
                BackendStore.Save("SoldAddOn", addon);
            }
            // The same success message is returned even when every add-on was skipped for a
            // missing resource.
            return Content("<div class=\"alert alert-success\">" + Localizer.T("resource-manager", "AddOnsSold") + "</div>");
        }

        /// <summary>A stats record (record "ResourceStats") of a user, of one server role and resource (SystemName).</summary>
        private class StatsRecord : ResourceStatsModel
        {
            /// <summary>
            /// These three fields exist only to filter the records; Stats casts the result back to
            /// ResourceStatsModel before handing it to the widget.
            /// </summary>
            public int UserId { get; set; }
            public string ServerRole { get; set; }
            public string SystemName { get; set; }
        }

        /// <summary>The stats box of a list page (its StatsDiv): the signed-in user's resources of the server role, those named in resources where given.</summary>
        public ActionResult GetResourcesStats(string serverRole, string resources)
        {
            return Stats(this, serverRole, resources);
        }

        internal static ActionResult Stats(Controller controller, string serverRole, string resources)
        {
            // A null or empty resources value gives no names, which keeps every resource of the
            // role; otherwise SystemName must exactly match a listed name, while the role match
            // ignores case.
            var names = (resources ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            controller.ViewBag.ResourcesStats = BackendStore.List<StatsRecord>("ResourceStats").Where(r => r.UserId == SessionObjects.ConditionLoginedUserId
                && string.Equals(r.ServerRole, serverRole, StringComparison.OrdinalIgnoreCase) && (names.Length == 0 || names.Contains(r.SystemName))).Cast<ResourceStatsModel>().ToList();
            // IsWbAdmin is taken from SessionObjects.IsClient as it stands.
            controller.ViewBag.IsWbAdmin = SessionObjects.IsClient;
            // The view path is absolute and the caller's ViewData and TempData are passed on, so
            // the ViewBag values set above reach the view whichever controller calls this.
            return new PartialViewResult { ViewName = "~/Views/Widget/ResourcesStats.cshtml", ViewData = controller.ViewData, TempData = controller.TempData };
        }

        [HttpPost]
        public ActionResult DeleteResource(int id)
        {
            var resource = BackendStore.Get<ResourceModel>("Resource", id);
            // A missing resource and any type other than "custom" get the same refusal; success is
            // signalled by an empty ErrorDescription rather than by an error code.
            if (resource == null || resource.ResourceType != "custom")
            {
                return Json(new { ErrorDescription = Localizer.T("resource-manager", "OnlyCustomResourcesDelete") });
            }
            BackendStore.Delete("Resource", id);
            return Json(new { ErrorDescription = "" });
        }
    }
}
