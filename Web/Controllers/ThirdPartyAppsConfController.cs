/*
 * Keeps one "ClickAndInstallApps" record per signed-in owner, holding the chosen installer
 * (Softaculous or ClickAndInstall), an app URL and an installed and an available version. Settings
 * reads that record by the owner's id, or returns a Softaculous default when there is none. Index
 * renders it with an update flag, and UpdateApp copies AvailableVersion into InstalledVersion.
 * SaveSettings stores the posted form but carries both version fields over from the stored record.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ThirdPartyApps;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Which application installer the owner offers on websites, and where an existing one answers.</summary>
    public class ThirdPartyAppsConfController : Controller
    {
        public ActionResult Index()
        {
            var model = Settings();
            model.ApplicationTypes = new SelectList(new[] { "Softaculous", "ClickAndInstall" }, model.SelectedAppType);
            // An update is offered only when an available version is known and differs from the
            // installed one, so a null or empty AvailableVersion shows none.
            ViewBag.IsUpdateAvailable = !string.IsNullOrEmpty(model.AvailableVersion) && model.AvailableVersion != model.InstalledVersion;
            return PartialView(model);
        }

        /// <summary>Updates the owner's installer to the version it announces (AvailableVersion).</summary>
        [HttpPost]
        public ActionResult UpdateApp()
        {
            var model = Settings();
            // This is the same test Index uses for its flag, so the button and the action agree.
            if (string.IsNullOrEmpty(model.AvailableVersion) || model.AvailableVersion == model.InstalledVersion)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("thirdparty-apps-config", "NoUpdateAvailable") });
            }
            model.InstalledVersion = model.AvailableVersion;
            BackendStore.Save("ClickAndInstallApps", model);
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("thirdparty-apps-config", "AppUpdated") });
        }

        [HttpPost]
        public ActionResult SaveSettings(ClickAndInstallAppsModel model)
        {
            // IsSoftaculus, not SelectedAppType, decides whether HcAppUrl is required, and a
            // missing SelectedAppType is refused too.
            if (string.IsNullOrEmpty(model.SelectedAppType) || (!model.IsSoftaculus && string.IsNullOrWhiteSpace(model.HcAppUrl)))
            {
                // The reply is script, and the localized text goes through JSON serialization so
                // quotes in it still form a valid JavaScript string literal.
                return JavaScript("Layout.ShowMainStatusMsg(0, " + Newtonsoft.Json.JsonConvert.SerializeObject(Localizer.T("thirdparty-apps-config", "AppUrlRequired")) + ");");
            }
            var saved = Settings();
            // The record is keyed by the owner's id, which is the key Settings reads back.
            model.ClickAndInstallAppsId = SessionObjects.ConditionLoginedUserId;
            model.ApplicationTypes = null;
            // The versions come from storage and not from the form, so a post cannot change them.
            // ApplicationTypes, the dropdown's list, is dropped before saving.
            model.InstalledVersion = saved.InstalledVersion;
            model.AvailableVersion = saved.AvailableVersion;
            BackendStore.Save("ClickAndInstallApps", model);
            return JavaScript("Layout.ShowMainStatusMsg(1, " + Newtonsoft.Json.JsonConvert.SerializeObject(Localizer.T("thirdparty-apps-config", "SettingsSaved")) + "); Layout.CloseModelDialog();");
        }

        public static ClickAndInstallAppsModel Settings()
        {
            return BackendStore.Get<ClickAndInstallAppsModel>("ClickAndInstallApps", SessionObjects.ConditionLoginedUserId)
                   ?? new ClickAndInstallAppsModel { SelectedAppType = "Softaculous", IsSoftaculus = true };
        }
    }
}
