/*
 * Shows and saves two display settings: records per page lives in the session, the theme colour on
 * the signed-in user's "User" record. Save checks the page size first, writes the colour to the
 * record, calls SessionObjects.SignIn for the same user, and only then sets RecordsPerPage.
 */
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.User;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The head's display settings: the rows of a grid page (the session's) and the theme colour (the user's record).</summary>
    public class DisplaySettingsController : Controller
    {
        public ActionResult Index()
        {
            var user = BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.LoginedUserId);
            // A user record that cannot be found gives an empty theme colour instead of failing.
            return PartialView(new DisplaySettingsModel { RecordsPerPage = SessionObjects.RecordsPerPage, ThemeColor = user == null ? "" : user.ThemeColor });
        }

        [HttpPost]
        public ActionResult Save(DisplaySettingsModel model)
        {
            // Accepts 1 to 500 inclusive; 0 or 501, for example, is rejected before anything is
            // saved.
            if (model.RecordsPerPage < 1 || model.RecordsPerPage > 500)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("display-settings", "InvalidRecordsPerPage") });
            }
            var user = BackendStore.Get<JObject>("User", SessionObjects.LoginedUserId);
            // A null colour is stored as an empty string.
            user["ThemeColor"] = model.ThemeColor ?? "";
            BackendStore.Save("User", user);
            SessionObjects.SignIn(SessionObjects.LoginedUserId);
            SessionObjects.RecordsPerPage = model.RecordsPerPage;
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("display-settings", "SettingsSaved") });
        }
    }
}
