/*
 * Shows and saves the signed-in user's billing currency and exchange rate, and lists the recurring
 * durations of plans and resources. ConfigOf takes a user's settings from its "BillingConfig"
 * record when one exists; otherwise it builds an unsaved default from the user's currency symbol
 * with rate 1. The screen shows the owner's default currency beside the user's own. Once any
 * invoice names the user, saving can still change the rate but refuses a currency different from
 * the stored one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.BillingConfig;
using BRARENEX.Web.Models.Currency;
using BRARENEX.Web.Models.Invoice;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class BillingConfigController : Controller
    {
        /// <summary>
        /// Holds only the fields this controller reads from a "User" record.
        /// </summary>
        private class UserRecord
        {
            public int UserId { get; set; }
            public int OwnerId { get; set; }
            public string CurrencySymbol { get; set; }
        }

        /// <summary>The user's billing currency: its BillingConfig record, else the active currency of its signed-in symbol.</summary>
        private static BillingConfigModel ConfigOf(int userId, CurrenciesModel currencies)
        {
            var config = BackendStore.Get<BillingConfigModel>("BillingConfig", userId);
            if (config != null)
            {
                return config;
            }
            var user = BackendStore.Get<UserRecord>("User", userId);
            var currency = user == null ? null : currencies.Currencies.FirstOrDefault(c => c.CurrencySymbol == user.CurrencySymbol);
            // The default is keyed by the user id, as stored records are; a missing user, or a
            // symbol with no active currency, gives currency 0.
            return new BillingConfigModel { BillingConfigId = userId, DefaultCurrency = currency == null ? 0 : currency.CurrencyId, ExchangeRate = 1 };
        }

        private static bool IsInvoiceGenerated(int userId)
        {
            // A user counts as invoiced when named as either the invoice's user or its owner.
            return BackendStore.List<InvoiceModel>("Invoice").Any(i => i.UserId == userId || i.OwnerId == userId);
        }

        /// <summary>The billing configuration: of its screens only the currency configuration is held.</summary>
        public ActionResult Index()
        {
            return RedirectToAction("CurrencyConfigurations");
        }

        public ActionResult CurrencyConfigurations()
        {
            var userId = SessionObjects.ConditionLoginedUserId;
            var currencies = new CurrenciesModel { Currencies = BackendStore.List<CurrencyModel>("Currency").Where(c => c.IsActivated).ToList() };
            var config = ConfigOf(userId, currencies);
            var user = BackendStore.Get<UserRecord>("User", userId);
            // An OwnerId of 0 means no owner, which leaves the owner currency fields at 0 and an
            // empty string.
            var owner = user == null || user.OwnerId == 0 ? null : ConfigOf(user.OwnerId, currencies);
            var ownerCurrency = owner == null ? null : currencies.Currencies.FirstOrDefault(c => c.CurrencyId == owner.DefaultCurrency);
            ViewBag.IsInvoiceGenerated = IsInvoiceGenerated(userId);
            return PartialView(new BillingConfigCurrencyModel
            {
                DefaultCurrency = config.DefaultCurrency,
                ExchangeRate = config.ExchangeRate,
                OwnerDefaultCurrency = ownerCurrency == null ? 0 : ownerCurrency.CurrencyId,
                OwnerDefaultCurrencyString = ownerCurrency == null ? "" : ownerCurrency.CurrencyCode,
                Currencies = currencies
            });
        }

        /// <summary>Saves the billing currency; the answer is the status text the form's target shows.</summary>
        [HttpPost]
        public ActionResult UpdateCurrencyConfig(int DefaultCurrency = 0, decimal ExchangeRate = 1)
        {
            var userId = SessionObjects.ConditionLoginedUserId;
            var currency = BackendStore.Get<CurrencyModel>("Currency", DefaultCurrency);
            var current = BackendStore.Get<BillingConfigModel>("BillingConfig", userId);
            // Rejects an unknown or deactivated currency and any rate of zero or less, answering
            // with status text in each case.
            if (currency == null || !currency.IsActivated || ExchangeRate <= 0)
            {
                return Content(Localizer.T("billing-config", "SelectActiveCurrencyAndRate"));
            }
            // Only a change away from a stored record is blocked, so a user with invoices but no
            // record yet can save any active currency.
            if (IsInvoiceGenerated(userId) && current != null && current.DefaultCurrency != DefaultCurrency)
            {
                return Content(Localizer.T("billing-config", "CurrencyHelpText"));
            }
            // Replaces the whole record, keyed by the user id.
            BackendStore.Save("BillingConfig", new BillingConfigModel { BillingConfigId = userId, DefaultCurrency = DefaultCurrency, ExchangeRate = ExchangeRate });
            return Content(Localizer.T("billing-config", "CurrencySettingsSaved"));
        }

        /// <summary>The recurring durations of a plan (type "plan") or of an add-on resource, as combobox options.</summary>
        public ActionResult GetItemRecurringDurations(int id = 0, int itemID = 0, int planId = 0, string type = null, string itemType = null)
        {
            // The key is the first positive value of id, itemID and planId; for example, id 0,
            // itemID 7 and planId 3 give 7.
            var key = id > 0 ? id : itemID > 0 ? itemID : planId;
            // itemType takes precedence over type, and only "plan" in any letter case reads a
            // plan; anything else reads a resource. A missing record is replaced by a new model,
            // and a null BillingDetails or duration list gives an empty list.
            var billing = (itemType ?? type ?? "").ToLowerInvariant() == "plan"
                ? (BackendStore.Get<Models.Plan.PlanModel>("Plan", key) ?? new Models.Plan.PlanModel()).BillingDetails
                : (BackendStore.Get<Models.Resource.ResourceModel>("Resource", key) ?? new Models.Resource.ResourceModel()).BillingDetails;
            var durations = billing == null || billing.RecurringDurations == null ? new List<ItemRecurringDurationsModel>() : billing.RecurringDurations;
            return Json(durations.Select(d => new AyncComboboxDataOptionModel { Value = d.ItemRecurringDurationId.ToString(), DisplayName = d.RecurringDuration }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
