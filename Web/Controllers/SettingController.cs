using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class SettingController : Controller
    {
        /// <summary>The countries (records "Country") for the country lists of the address forms.</summary>
        public ActionResult GetAllCountries()
        {
            return Json(BackendStore.List<AyncComboboxDataOptionModel>("Country"), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The states of a country (records "State" with its code in Country), as { Value, Text }.</summary>
        public ActionResult GetStates(string country)
        {
            var states = BackendStore.List<JObject>("State").Where(s => (string)s["Country"] == country)
                .Select(s => new { Value = (string)s["Value"], Text = (string)s["Text"] });
            return Json(states.ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The card types (records "CreditCardType") for the card type filter.</summary>
        public ActionResult GetCreditCardTypes()
        {
            var types = BackendStore.List<JObject>("CreditCardType")
                .Select(t => new AyncComboboxDataOptionModel { Value = (string)t["CreditCardTypeId"], DisplayName = (string)t["CreditCardType"] });
            return Json(types.ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The items of a MultiOption picker that names no ControllerAction: the signed-in owner's users
        /// (with customersOnly, those that are not sub-admins), as [{ Id, Name }].</summary>
        public ActionResult MultiSelectList(bool customersOnly = false)
        {
            var users = BackendStore.List<JObject>("User").Where(u => (int?)u["OwnerId"] == SessionObjects.ConditionLoginedUserId
                && !(customersOnly && ((string)u["RoleName"] ?? "").ToUpperInvariant().EndsWith("SUB-ADMIN")));
            return Json(users.Select(u => new MultiSelectModel { Id = (string)u["UserId"], Name = (string)u["UserName"] }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
