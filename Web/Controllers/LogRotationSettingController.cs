/*
 * Reads and saves the signed-in owner's log rotation settings, one record of type "LogRotation"
 * per owner and kind of server ("Windows" or "Linux"). Setting finds the stored record or builds
 * an unsaved default, the form shows both, and the post hands each posted half to Save, which
 * binds it to the stored record's id, the owner and the kind before storing it.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.LogRotationSetting;

namespace BRARENEX.Web.Controllers
{
    public class LogRotationSettingController : Controller
    {
        /// <summary>The view's own class names this path.</summary>
        private const string AddView = "~/LogRotationSetting/AddLogRotationSetting.cshtml";

        public ActionResult AddLogRotationSetting()
        {
            // Both halves are filled even when nothing is stored yet, so the form always gets a
            // SIZE/ZIP default to edit.
            var model = new LogRotation { LogRotationWin = Setting("Windows"), LogRotationLinx = Setting("Linux") };
            // Ajax requests get the partial view for a dialog; others get the full page.
            return Request.IsAjaxRequest() ? (ActionResult)PartialView(AddView, model) : View(AddView, model);
        }

        [HttpPost]
        public ActionResult SetLogRotationSetting(LogRotation model)
        {
            // Either half missing refuses the whole post, so the two settings are only saved
            // together.
            if (model.LogRotationWin == null || model.LogRotationLinx == null || !ModelState.IsValid)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("logrotaion-setting", "InvalidLimit") });
            }
            Save(model.LogRotationWin, "Windows");
            Save(model.LogRotationLinx, "Linux");
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("logrotaion-setting", "SettingsSaved") });
        }

        private static void Save(LogRotationSettingModel setting, string osType)
        {
            var stored = Setting(osType);
            // The stored id (that of the default when none is stored) goes onto the posted model,
            // so the post cannot choose which record it writes; owner and kind likewise come from
            // the session and the argument, not from the form.
            setting.LogRotationId = stored.LogRotationId;
            setting.OwnerId = SessionObjects.ConditionLoginedUserId;
            setting.OsType = osType;
            BackendStore.Save("LogRotation", setting);
        }

        /// <summary>The signed-in owner's setting for that kind of server; a new one when it has none.</summary>
        private static LogRotationSettingModel Setting(string osType)
        {
            return BackendStore.List<LogRotationSettingModel>("LogRotation")
                .FirstOrDefault(s => s.OwnerId == SessionObjects.ConditionLoginedUserId && s.OsType == osType)
                ?? new LogRotationSettingModel { OwnerId = SessionObjects.ConditionLoginedUserId, OsType = osType, ConditionType = "SIZE", ActionType = "ZIP" };
        }
    }
}
