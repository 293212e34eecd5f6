/*
 * Answers the migration type combobox with two fixed directions, each used as both the value and
 * the label.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExgHybridSettingsController : Controller
    {
        /// <summary>The directions a migration batch can take.</summary>
        public ActionResult GetMigrationTypes()
        {
            return Json(new[] { "Onboarding", "Offboarding" }.Select(t => new AyncComboboxDataOptionModel { Value = t, DisplayName = t }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
