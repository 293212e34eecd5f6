/*
 * Answers the hosting-service combobox with every role record, ordered by DisplayIndex, as JSON
 * pairs. Each pair's value is the role's SystemName, not a numeric id, and the JSON is allowed on
 * GET.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The hosting services (server roles) a composite resource is made for.</summary>
    public class HostingServicesController : Controller
    {
        public ActionResult GetAllHostingServices()
        {
            return Json(BackendStore.List<RoleModel>("Role").OrderBy(r => r.DisplayIndex)
                .Select(r => new AyncComboboxDataOptionModel { Value = r.SystemName, DisplayName = r.DisplayName }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
