using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AddOns;
using BRARENEX.Web.Models.CResource;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Resource;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class PlanController : Controller
    {
        /// <summary>The plans screen (the dashboard widgets' links and the side menu name it): the plans list with Import Plans.</summary>
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        /// <summary>The signed-in owner's plans; with refreshRow, the one plan of that id.</summary>
        public ActionResult ListPlans(int? id, int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            return PartialView(List(SessionObjects.ConditionLoginedUserId, id, currentPage, sortBy, sortOrder));
        }

        /// <summary>The plans of the signed-in user's owner, which the user may import as its own.</summary>
        public ActionResult ListImportPlans(int? id, int currentPage = 1, string sortBy = "DisplayName", string sortOrder = "asc")
        {
            return PartialView(List(ImportOwnerId(), id, currentPage, sortBy, sortOrder));
        }

        /// <summary>The import plans dialog of the plans screen: the owner's plans to tick, and Import.</summary>
        public ActionResult ImportPlans()
        {
            return PartialView();
        }

        /// <summary>Makes the ticked plans of the owner the signed-in owner's own: each is saved as its new plan, not yet sold.</summary>
        [HttpPost]
        public ActionResult ImportPlans(int[] plans)
        {
            var ticked = BackendStore.List<PlanModel>("Plan").Where(p => p.OwnerId == ImportOwnerId() && plans != null && plans.Contains(p.PlanId)).ToList();
            if (ticked.Count == 0)
            {
                return Json(new { ErrorDescription = Localizer.T("plan-mgr", "SelectPlansToImport") });
            }
            foreach (var plan in ticked)
            {
                plan.PlanId = 0;
                plan.SoldInstances = 0;
                plan.OwnerId = SessionObjects.ConditionLoginedUserId;
                BackendStore.Save("Plan", plan);
            }
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The owner of the signed-in owner, whose plans it may import; -1 where there is none.</summary>
        private static int ImportOwnerId()
        {
            var user = BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.ConditionLoginedUserId);
            return user == null ? -1 : user.OwnerId;
        }

        /// <summary>A plan's details; type "sold"/"purchased" with soldPlanId also shows what the plan was sold for.</summary>
        public ActionResult PlanDetails(int id, string type = "", int soldPlanId = 0)
        {
            var plan = BackendStore.Get<PlanModel>("Plan", id);
            if (plan == null)
            {
                return HttpNotFound();
            }
            ViewBag.PlanType = type;
            ViewBag.AllResources = AllResources();
            var soldPlan = soldPlanId > 0 ? BackendStore.Get<SoldPlanModel>("SoldPlan", soldPlanId) : null;
            if (soldPlan != null)
            {
                ViewBag.SoldPlanBillingDetails = soldPlan.BillingDetails;
                var addons = BackendStore.List<SoldAddOnModel>("SoldAddOn").Where(a => a.SoldPlanId == soldPlanId).ToList();
                ViewBag.SoldAddOns = new SellAddonsModel { SoldAddonList = addons, TotalRecords = addons.Count };
            }
            return PartialView(plan);
        }

        /// <summary>The resource panels of the add/edit plan form; planId names the plan being edited.</summary>
        public ActionResult PlanResources(int planId = 0)
        {
            ViewBag.PlanDetail = planId > 0 ? BackendStore.Get<PlanModel>("Plan", planId) : null;
            ViewBag.ServerRoles = BackendStore.List<RoleModel>("Role");
            return PartialView(Resources());
        }

        public ActionResult AmazonPlanResources(int planId = 0)
        {
            ViewBag.PlanDetail = (planId > 0 ? BackendStore.Get<PlanModel>("Plan", planId) : null) ?? new PlanModel();
            return PartialView(Resources());
        }

        public ActionResult GetCompositeResource()
        {
            var options = BackendStore.List<CResourceModel>("CompositeResource").Where(c => c.OwnerId == SessionObjects.ConditionLoginedUserId)
                .Select(c => new AyncComboboxDataOptionModel { Value = c.CompositeResourceId.ToString(), DisplayName = c.DisplayName }).ToList();
            return Json(options, JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetAllPlans()
        {
            var options = BackendStore.List<PlanModel>("Plan").Where(p => p.OwnerId == SessionObjects.ConditionLoginedUserId && p.IsAvailable)
                .Select(p => new AyncComboboxDataOptionModel { Value = p.PlanId.ToString(), DisplayName = p.DisplayName }).ToList();
            return Json(options, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult DeletePlan(int id)
        {
            var plan = BackendStore.Get<PlanModel>("Plan", id);
            if (plan == null || plan.OwnerId != SessionObjects.ConditionLoginedUserId)
            {
                return HttpNotFound();
            }
            if (BackendStore.List<SoldPlanModel>("SoldPlan").Any(s => s.PlanId == id))
            {
                return Json(new { ErrorDescription = Localizer.T("plan-mgr", "PlanIsSold") });
            }
            BackendStore.Delete("Plan", id);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The edit plan dialog of the plans list.</summary>
        public ActionResult EditPlan(int id)
        {
            var plan = Owned(id);
            return plan == null ? (ActionResult)HttpNotFound() : PartialView(plan);
        }

        /// <summary>Saves the name, description and availability that the edit plan dialog posts, and the resources of its resource panel
        /// (the rows posted with a quantity; 0 is excluded, -1 unlimited).</summary>
        [HttpPost]
        public ActionResult SavePlan(int planId, string displayName, string description, bool isAvailable = false, List<PlanResourceModel> resources = null)
        {
            var plan = Owned(planId);
            if (plan == null)
            {
                return HttpNotFound();
            }
            if (string.IsNullOrWhiteSpace(displayName))
            {
                return Json(new { ErrorDescription = Localizer.T("add-plan", "EnterPlanName") });
            }
            var fields = JObject.FromObject(new { DisplayName = displayName.Trim(), Description = description, IsAvailable = isAvailable });
            if (resources != null)
            {
                fields["Resources"] = JArray.FromObject(Included(plan, resources));
            }
            RecordUpdate.Of("Plan", planId, fields);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The posted resources that the plan includes, named as the catalog names them; one the panel gives no provider keeps the plan's.</summary>
        private static List<PlanResourceModel> Included(PlanModel plan, List<PlanResourceModel> resources)
        {
            var catalog = BackendStore.List<ResourceModel>("Resource");
            var composites = BackendStore.List<CResourceModel>("CompositeResource");
            var included = resources.Where(r => r != null && r.Quantity != 0).ToList();
            foreach (var res in included)
            {
                var old = (plan.Resources ?? new List<PlanResourceModel>()).FirstOrDefault(r => r.IsComposite == res.IsComposite && r.ResourceId == res.ResourceId);
                res.ProviderName = string.IsNullOrEmpty(res.ProviderName) && old != null ? old.ProviderName : res.ProviderName;
                res.DisplayName = res.IsComposite ? composites.Where(c => c.CompositeResourceId == res.ResourceId).Select(c => c.DisplayName).FirstOrDefault()
                    : catalog.Where(c => c.ResourceId == res.ResourceId).Select(c => c.DisplayName).FirstOrDefault();
            }
            return included;
        }

        /// <summary>Adds a copy of the plan (its resources and prices), not yet sold, named as a copy.</summary>
        [HttpPost]
        public ActionResult CopyPlan(int id)
        {
            var plan = Owned(id);
            if (plan == null)
            {
                return HttpNotFound();
            }
            plan.PlanId = 0;
            plan.SoldInstances = 0;
            plan.DisplayName = Localizer.T("plan-mgr", "CopyOf") + " " + plan.DisplayName;
            BackendStore.Save("Plan", plan);
            return Json(new { ErrorDescription = "" });
        }

        private static PlanModel Owned(int id)
        {
            var plan = BackendStore.Get<PlanModel>("Plan", id);
            return plan != null && plan.OwnerId == SessionObjects.ConditionLoginedUserId ? plan : null;
        }

        private static PlansModel List(int ownerId, int? id, int currentPage, string sortBy, string sortOrder)
        {
            var plans = BackendStore.List<PlanModel>("Plan").Where(p => p.OwnerId == ownerId && (id == null || p.PlanId == id));
            var model = new PlansModel();
            model.Plans = ListPage.Of(model, plans, currentPage, sortBy, sortOrder);
            return model;
        }

        public static ResourcesModel AllResources()
        {
            return new ResourcesModel { Resources = BackendStore.List<ResourceModel>("Resource") };
        }

        private static PlanResourcesModel Resources()
        {
            return new PlanResourcesModel
            {
                GeneralResources = BackendStore.List<ResourceModel>("Resource"),
                CompositeResources = BackendStore.List<CResourceModel>("CompositeResource").Where(c => c.OwnerId == SessionObjects.ConditionLoginedUserId).ToList()
            };
        }
    }
}
