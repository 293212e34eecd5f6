/*
 * Serves the currency manager screen: a page, a paged and sorted list of "Currency" records
 * filtered by a search text, and a post that flips one currency's activation and saves it back
 * through BackendStore.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Currency;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class CurrencyController : Controller
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListCurrencies(int CurrentPage = 1, string SortBy = "CurrencyName", string SortOrder = "asc", string CurrencyName = null)
        {
            var model = new CurrenciesModel();
            // An empty or null CurrencyName keeps every record; otherwise the text must occur,
            // ignoring case, in the name and code joined by a space, e.g. "Euro EUR" matches "eur"
            // or "o e".
            var all = BackendStore.List<CurrencyModel>("Currency")
                .Where(c => string.IsNullOrEmpty(CurrencyName) || (c.CurrencyName + " " + c.CurrencyCode).ToLowerInvariant().Contains(CurrencyName.ToLowerInvariant()));
            model.Currencies = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult ActivateDeactivateCurrency(int currencyId)
        {
            var currency = BackendStore.Get<CurrencyModel>("Currency", currencyId);
            if (currency == null)
            {
                // ErrorCode 1 marks the failure and 0 the success, so the caller can tell them
                // apart without reading the message.
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("currency-manager", "CurrencyNotFound") });
            }
            // Toggles rather than sets, so two posts in a row restore the first state; the
            // answer's message follows the new value.
            currency.IsActivated = !currency.IsActivated;
            BackendStore.Save("Currency", currency);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("currency-manager", currency.IsActivated ? "CurrencyActivated" : "CurrencyDeactivated") });
        }
    }
}
