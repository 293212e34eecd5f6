/*
 * Lets the signed-in user list and inspect the plans sold to it, and buy another plan of its owner
 * against its account balance. Listing and details only show SoldPlan records whose UserId is the
 * session's user. Buying works in three steps: it reads the plan through OwnerPlan, which keeps to
 * the available plans of the user's owner; it charges the balance that Balance returns; then it
 * saves a SoldPlan record and raises the plan's SoldInstances. The buy endpoint answers with a
 * script built by Answer rather than JSON, so the calling form runs it to show the message and, on
 * success, to close the dialog and reload the sold-plan grid.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.AddOns;
using BRARENEX.Web.Models.Plan;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The plans the signed-in user bought from its owner, and buying one more.</summary>
    public class PurchasedPlanController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListPurchasedPlans(int? id, string planName = "", int currentPage = 1, string sortBy = "SoldDate", string sortOrder = "desc")
        {
            // Keeps only the session user's records. id narrows the list to one sold plan.
            // planName is a case-insensitive substring match, and a null PlanName is read as empty
            // text, so it fails any non-empty search.
            var purchased = BackendStore.List<SoldPlanModel>("SoldPlan")
                .Where(s => s.UserId == SessionObjects.LoginedUserId && (id == null || s.SoldPlanId == id)
                            && (string.IsNullOrEmpty(planName) || (s.PlanName ?? "").IndexOf(planName, StringComparison.OrdinalIgnoreCase) >= 0));
            var model = new SoldPlansModel();
            // ListPage.Of gets the model with the query and the paging and sort arguments, and
            // what it returns is the list of rows the partial view shows.
            model.SoldPlans = ListPage.Of(model, purchased, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult PurchasePlanDetails(int id)
        {
            var purchase = BackendStore.Get<SoldPlanModel>("SoldPlan", id);
            // Three cases all end in the 404 below: a missing purchase, a purchase of another
            // user, and a purchase whose plan record cannot be found.
            var plan = purchase == null || purchase.UserId != SessionObjects.LoginedUserId ? null : BackendStore.Get<PlanModel>("Plan", purchase.PlanId);
            if (plan == null)
            {
                return HttpNotFound();
            }
            // The view gets a billing object even for a purchase saved without one.
            purchase.BillingDetails = purchase.BillingDetails ?? new SoldPlanBillingModel();
            // Add-ons are matched by SoldPlanId alone; the ownership check above has already
            // passed for this id.
            var addons = BackendStore.List<SoldAddOnModel>("SoldAddOn").Where(a => a.SoldPlanId == id).ToList();
            ViewBag.type = "purchased";
            ViewBag.PlanDetail = plan;
            ViewBag.SoldAddOns = new SellAddonsModel { SoldAddonList = addons, TotalRecords = addons.Count };
            ViewBag.AllResources = PlanController.AllResources();
            return PartialView(purchase);
        }

        /// <summary>A plan of the owner to buy (planId 0: the owner's first available plan), with what the user may spend.</summary>
        public ActionResult PurchaseAPlanDetails(int planId = 0)
        {
            var plan = OwnerPlan(planId);
            if (plan == null)
            {
                return HttpNotFound();
            }
            var balance = Balance();
            ViewBag.CurrentBalance = balance.CurrentBalance;
            ViewBag.CreditLimit = balance.CreditLimit;
            ViewBag.AllowedPurchaseLimit = balance.AllowedPurchaseLimit;
            ViewBag.DueAmount = balance.DueAmount;
            ViewBag.TaxRate = balance.TaxRate;
            // The buy form starts at a quantity of one.
            plan.Quantity = 1;
            return PartialView(plan);
        }

        /// <summary>Buys the plan from the account balance; the answer is a script the form's ajax call runs.</summary>
        [HttpPost]
        public ActionResult PurchasePlan(int planId, int quantity = 0, int itemRecurringDurations = 0)
        {
            var plan = OwnerPlan(planId);
            // A plan outside the owner's available plans and a quantity below one get the same
            // message.
            if (plan == null || quantity < 1)
            {
                return Answer(false, Localizer.T("purchased-plans", "InvalidQuantity"));
            }
            var balance = Balance();
            var billing = plan.BillingDetails;
            decimal total = 0;
            // A plan without billing details is sold at no charge: the balance is neither checked
            // nor saved.
            if (billing != null)
            {
                var duration = (billing.RecurringDurations ?? new System.Collections.Generic.List<Models.BillingConfig.ItemRecurringDurationsModel>())
                    .FirstOrDefault(d => d.ItemRecurringDurationId == itemRecurringDurations);
                if (duration == null)
                {
                    return Answer(false, Localizer.T("purchased-plans", "SelectRecurringDuration"));
                }
                var recurring = duration.RecurringPrice ?? 0;
                // Setup and recurring prices each lose their own percentage discount, and the
                // promotional price is added without a discount. Tax is then added as a
                // percentage, and the whole is multiplied by quantity. Example: setup 20 at 10%
                // off gives 18; promotional 5; recurring 30 at 0% gives 30; the sum is 53. Tax of
                // 10% makes 58.3, and a quantity of 2 makes 116.6.
                total = (billing.SetupPrice - billing.SetupPrice * billing.DefaultSetupDiscount / 100 + billing.PromotionalPrice
                         + recurring - recurring * billing.DefaultRecurringDiscount / 100) * (100 + balance.TaxRate) / 100 * quantity;
                // The total is compared with AllowedPurchaseLimit, not with CurrentBalance, and
                // the full total is then taken off CurrentBalance.
                if (total > balance.AllowedPurchaseLimit)
                {
                    return Answer(false, Localizer.T("purchased-plans", "InsufficientBalance"));
                }
                balance.CurrentBalance -= total;
                // The balance is saved before the SoldPlan record. When Balance built a new record
                // keyed by the user id, this save is the first time it is stored.
                BackendStore.Save("AccountBalance", balance);
            }
            var soldBilling = new SoldPlanBillingModel
            {
                SetupDiscount = billing == null ? 0 : billing.DefaultSetupDiscount,
                RecurringDiscount = billing == null ? 0 : billing.DefaultRecurringDiscount,
                PlanRecurringDurationId = itemRecurringDurations
            };
            // soldBilling goes to SoldPlanController.SetDuration together with the plan before it
            // is stored, so whatever that call sets becomes part of the saved record.
            SoldPlanController.SetDuration(plan, soldBilling);
            BackendStore.Save("SoldPlan", new SoldPlanModel
            {
                PlanId = plan.PlanId, PlanName = plan.DisplayName, UserId = SessionObjects.LoginedUserId, UserName = SessionObjects.UserName,
                OwnerId = plan.OwnerId, Quantity = quantity, SoldDate = DateTime.Now, BillingDetails = soldBilling
            });
            // SoldInstances counts units, so a quantity of 3 adds 3.
            plan.SoldInstances += quantity;
            BackendStore.Save("Plan", plan);
            return Answer(true, Localizer.T("purchased-plans", "PlanPurchased"));
        }

        private JavaScriptResult Answer(bool ok, string message)
        {
            // The message is serialized as JSON so that quotes and line breaks in the localized
            // text make a valid JavaScript string. Only a success adds the calls that close the
            // dialog and reload the sold-plan grid.
            return JavaScript("Layout.ShowMainStatusMsg(" + (ok ? 1 : 0) + ", " + Newtonsoft.Json.JsonConvert.SerializeObject(message) + ");"
                              + (ok ? " Layout.CloseModelDialog(); Grid.Reload($('#SoldPlanGridContainer'));" : ""));
        }

        private static PlanModel OwnerPlan(int planId)
        {
            var user = BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.LoginedUserId);
            // If the user record is missing, no plan passes the filter and the result is null.
            // Ordering by PlanId makes planId 0 pick the available plan with the lowest id.
            var plans = BackendStore.List<PlanModel>("Plan").Where(p => user != null && p.OwnerId == user.OwnerId && p.IsAvailable).OrderBy(p => p.PlanId);
            return plans.FirstOrDefault(p => planId == 0 || p.PlanId == planId);
        }

        private static AccountBalanceModel Balance()
        {
            // A user with no stored balance gets a new in-memory record keyed by its user id,
            // holding default amounts; it is stored only when a purchase saves it.
            return BackendStore.Get<AccountBalanceModel>("AccountBalance", SessionObjects.LoginedUserId)
                   ?? new AccountBalanceModel { AccountBalanceId = SessionObjects.LoginedUserId };
        }
    }
}
