/*
 * Lets the signed-in owner sell plans to their own users and manage those sales, which are stored
 * as "SoldPlan" records pointing at "Plan" records. Every read of a single sale goes through Find,
 * which hides other owners' sales, so edit, toggle, delete and switch act only on the caller's own
 * sales. Selling, deleting and switching keep each plan's SoldInstances counter in step with the
 * quantities of its sales, and a switch also renames the sale's add-ons after the new plan.
 * SetDuration is shared internally and turns the chosen recurring duration into the sale's next
 * invoice date.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AddOns;
using BRARENEX.Web.Models.Plan;

namespace BRARENEX.Web.Controllers
{
    public class SoldPlanController : Controller
    {
        /// <summary>The list under the name the dashboard widgets' links give it.</summary>
        public ActionResult Index()
        {
            return RedirectToAction("ListSoldPlans");
        }

        /// <summary>The plans the signed-in owner sold; planId keeps those of one plan, id (refreshRow) one sale.</summary>
        public ActionResult ListSoldPlans(int? id, int planId = 0, int currentPage = 1, string sortBy = "SoldDate", string sortOrder = "desc")
        {
            // A null id matches any sale and a planId of 0 matches any plan; by default the newest
            // sales come first (SoldDate descending).
            var sold = BackendStore.List<SoldPlanModel>("SoldPlan")
                .Where(s => s.OwnerId == SessionObjects.ConditionLoginedUserId && (id == null || s.SoldPlanId == id) && (planId == 0 || s.PlanId == planId));
            var model = new SoldPlansModel();
            model.SoldPlans = ListPage.Of(model, sold, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddSoldPlan(int planId = 0)
        {
            // Plan returns an empty PlanModel when the id is 0, missing or belongs to another
            // owner, so the view always receives an object.
            ViewBag.PlanDetails = Plan(planId);
            return PartialView(new SoldPlanModel { PlanId = planId, Quantity = 1, BillingDetails = new SoldPlanBillingModel() });
        }

        /// <summary>The sell-plan rows other forms embed (their fields are named SellPlanModel.*).</summary>
        public ActionResult SellPlan_Partial(int planId = 0)
        {
            ViewBag.PlanDetails = Plan(planId);
            return PartialView(new SoldPlanParialModel { PlanId = planId, Quantity = 1, BillingDetails = new SoldPlanBillingModel() });
        }

        [HttpPost]
        public ActionResult SaveSoldPlan(SoldPlanModel model)
        {
            var plan = BackendStore.Get<PlanModel>("Plan", model.PlanId);
            // The buyer is looked up by user name among the current owner's users only, so the
            // name of another owner's user counts as not found.
            var user = BackendStore.List<SessionObjects.SessionUser>("User")
                .FirstOrDefault(u => u.UserName == model.UserName && u.OwnerId == SessionObjects.ConditionLoginedUserId);
            // All three checks run before anything returns, so the form can show every error at
            // once. The plan must exist, belong to the caller and be available.
            if (plan == null || plan.OwnerId != SessionObjects.ConditionLoginedUserId || !plan.IsAvailable)
            {
                ModelState.AddModelError("PlanId", Localizer.T("sold-plans", "SelectPlan"));
            }
            if (user == null)
            {
                ModelState.AddModelError("UserName", Localizer.T("sold-plans", "UserNotFound"));
            }
            if (model.Quantity < 1)
            {
                ModelState.AddModelError("Quantity", Localizer.T("sold-plans", "InvalidQuantity"));
            }
            if (!ModelState.IsValid)
            {
                // An empty plan and an empty billing object keep the redisplayed form from reading
                // through null.
                ViewBag.PlanDetails = plan ?? new PlanModel();
                model.BillingDetails = model.BillingDetails ?? new SoldPlanBillingModel();
                return PartialView("AddSoldPlan", model);
            }
            var billing = model.BillingDetails ?? new SoldPlanBillingModel();
            // Fills in the recurring duration and the next invoice date on the billing object
            // before it is stored with the sale.
            SetDuration(plan, billing);
            // A new record is built instead of saving the posted model: the plan and user names
            // come from the stored records, the owner comes from the session, and the sale date is
            // the server's current time.
            BackendStore.Save("SoldPlan", new SoldPlanModel
            {
                PlanId = plan.PlanId, PlanName = plan.DisplayName, UserId = user.UserId, UserName = user.UserName,
                OwnerId = SessionObjects.ConditionLoginedUserId, Quantity = model.Quantity, SoldDate = DateTime.Now, BillingDetails = billing
            });
            // Raises the counter by the whole quantity, so selling 3 of a plan at 5 leaves it at
            // 8. This is saved after the sale itself.
            plan.SoldInstances += model.Quantity;
            BackendStore.Save("Plan", plan);
            return Content("<div class=\"alert alert-success\">" + Localizer.T("sold-plans", "PlanSoldSuccessfully") + "</div>");
        }

        public ActionResult EditSoldPlan(int id)
        {
            var model = Find(id);
            return model == null ? (ActionResult)HttpNotFound() : PartialView(model);
        }

        /// <summary>Saves the recurring discount and the next billing day of a sale.</summary>
        [HttpPost]
        public ActionResult UpdateSoldPlansBillingDetails(SoldPlanModel posted, DateTime? nextInvoiceDate)
        {
            var model = Find(posted.SoldPlanId);
            if (model == null)
            {
                return HttpNotFound();
            }
            model.BillingDetails = model.BillingDetails ?? new SoldPlanBillingModel();
            // A missing billing section becomes -1 so that it fails the range check; only
            // discounts from 0 to 100 inclusive are accepted.
            var discount = posted.BillingDetails == null ? -1 : posted.BillingDetails.RecurringDiscount;
            if (!ModelState.IsValid || discount < 0 || discount > 100)
            {
                ModelState.AddModelError("BillingDetails.RecurringDiscount", Localizer.T("sold-plans", "InvalidDiscount"));
                return PartialView("EditSoldPlan", model);
            }
            model.BillingDetails.RecurringDiscount = discount;
            // The date is optional. Without it, the stored next invoice date and the paid-till
            // text stay unchanged.
            if (nextInvoiceDate != null)
            {
                model.BillingDetails.NextInvoiceDate = nextInvoiceDate.Value;
                // The paid-till text is kept in step with the new invoice date, formatted by
                // ToHCDateString.
                model.PaidTillDateString = nextInvoiceDate.Value.ToHCDateString();
            }
            BackendStore.Save("SoldPlan", model);
            return DatabaseController.Answer(true, Localizer.T("sold-plans", "BillingDetailsSaved"));
        }

        [HttpPost]
        public ActionResult EnDisableSoldPlan(int id)
        {
            var model = Find(id);
            if (model == null)
            {
                return HttpNotFound();
            }
            // Each post flips the flag, so a repeated post restores the previous state.
            model.IsDisabled = !model.IsDisabled;
            BackendStore.Save("SoldPlan", model);
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteSoldPlan(int id)
        {
            var model = Find(id);
            if (model == null)
            {
                return HttpNotFound();
            }
            // Deletes the sale first, then lowers its plan's counter by the sale's quantity,
            // clamped at 0: a plan at 2 losing a sale of 3 ends at 0. If the plan no longer
            // exists, the counter step is skipped.
            BackendStore.Delete("SoldPlan", id);
            var plan = BackendStore.Get<PlanModel>("Plan", model.PlanId);
            if (plan != null)
            {
                plan.SoldInstances = Math.Max(plan.SoldInstances - model.Quantity, 0);
                BackendStore.Save("Plan", plan);
            }
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult SwitchPlans(int soldPlanId)
        {
            var sold = Find(soldPlanId);
            if (sold == null)
            {
                return HttpNotFound();
            }
            // Passes the sale's owner and current plan into the search model so that
            // ListSwitchPlans can leave the current plan out.
            return View(new PlanSearchModel { OwnerId = sold.OwnerId, DisplayName = sold.PlanName, PlanId = sold.PlanId });
        }

        /// <summary>The owner's available plans a sale may switch to (soldPlanId comes from the page's query).</summary>
        [ChildActionOnly]
        public ActionResult ListSwitchPlans(PlanSearchModel search, int soldPlanId)
        {
            ViewBag.CurrentPlanName = search.DisplayName;
            ViewBag.SoldPlanId = soldPlanId;
            // Keeps only the owner's available plans other than the current one. TotalRecords is
            // the full count because this list is not paged.
            var plans = BackendStore.List<PlanModel>("Plan").Where(p => p.OwnerId == search.OwnerId && p.PlanId != search.PlanId && p.IsAvailable).ToList();
            return PartialView(new PlansModel { Plans = plans, TotalRecords = plans.Count });
        }

        [HttpPost]
        public ActionResult SwitchPlan(int planId, int soldPlanId)
        {
            var sold = Find(soldPlanId);
            var plan = BackendStore.Get<PlanModel>("Plan", planId);
            // The target plan must exist, share the sale's owner and be available; otherwise the
            // answer is the same select-plan message used when selling.
            if (sold == null || plan == null || plan.OwnerId != sold.OwnerId || !plan.IsAvailable)
            {
                return Json(new { ErrorDescription = Localizer.T("sold-plans", "SelectPlan") });
            }
            var previous = BackendStore.Get<PlanModel>("Plan", sold.PlanId);
            // Counters move only when the plan actually changes. A sale of 2 moving from a plan at
            // 5 to one at 1 leaves both at 3. If the previous plan no longer exists, neither
            // counter is touched.
            if (previous != null && previous.PlanId != plan.PlanId)
            {
                // Each update names only the fields to change; the old plan's count is clamped at
                // 0 in the same way as on delete.
                RecordUpdate.Of("Plan", previous.PlanId, new { SoldInstances = Math.Max(previous.SoldInstances - sold.Quantity, 0) });
                RecordUpdate.Of("Plan", plan.PlanId, new { SoldInstances = plan.SoldInstances + sold.Quantity });
            }
            // The sale takes the new plan's id and display name.
            RecordUpdate.Of("SoldPlan", sold.SoldPlanId, new { plan.PlanId, PlanName = plan.DisplayName });
            // The add-ons sold on the sale now belong to the new plan.
            foreach (var addon in BackendStore.List<SoldAddOnModel>("SoldAddOn").Where(a => a.SoldPlanId == sold.SoldPlanId))
            {
                RecordUpdate.Of("SoldAddOn", addon.SoldAddOnId, new { PlanName = plan.DisplayName });
            }
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The sale's recurring duration (the plan's of id PlanRecurringDurationId) and its next invoice date, one duration from today.</summary>
        internal static void SetDuration(PlanModel plan, SoldPlanBillingModel billing)
        {
            // A plan without billing details or recurring durations, or with no duration matching
            // the sale's chosen id, gives a null duration.
            var duration = plan.BillingDetails == null || plan.BillingDetails.RecurringDurations == null ? null
                : plan.BillingDetails.RecurringDurations.FirstOrDefault(d => d.ItemRecurringDurationId == billing.PlanRecurringDurationId);
            billing.RecurringDuration = duration == null ? null : duration.RecurringDuration;
            // The next invoice falls the duration's months after today, with 0 or fewer months
            // raised to 1, and falls one month after today when no duration matched. For example,
            // a 3-month duration gives today plus 3 months.
            billing.NextInvoiceDate = DateTime.Today.AddMonths(duration == null ? 1 : Math.Max(duration.RecurringMonths, 1));
        }

        private static PlanModel Plan(int planId)
        {
            var plan = planId > 0 ? BackendStore.Get<PlanModel>("Plan", planId) : null;
            // The plan is returned only when it belongs to the signed-in owner.
            return plan != null && plan.OwnerId == SessionObjects.ConditionLoginedUserId ? plan : new PlanModel();
        }

        private static SoldPlanModel Find(int id)
        {
            var model = BackendStore.Get<SoldPlanModel>("SoldPlan", id);
            // Another owner's sale returns null just as a missing one does, so callers answer 404
            // in both cases.
            return model != null && model.OwnerId == SessionObjects.ConditionLoginedUserId ? model : null;
        }
    }
}
