using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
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
    }
}
