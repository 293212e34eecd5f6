using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class VlanController : Controller
    {
        /// <summary>The VLANs assigned to a user ("Vlan" records) of one type (public or private), for the machine's VLAN lists.</summary>
        public ActionResult GetUserAssignedVlansCombo(int userid = 0, string vlanType = "", int ownerId = 0, string vlanTypeCategory = "")
        {
            var user = userid > 0 ? userid : ownerId;
            var type = string.IsNullOrEmpty(vlanType) ? vlanTypeCategory : vlanType;
            return Json(BackendStore.List<JObject>("Vlan").Where(v => (int?)v["UserId"] == user && string.Equals((string)v["VlanType"], type, System.StringComparison.OrdinalIgnoreCase))
                .Select(v => new AyncComboboxDataOptionModel { Value = (string)v["VlanNumber"], DisplayName = (string)v["VlanNumber"] }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
