/*
 * Serves an organization's directory users: the screen shell and its paged list, creating,
 * enabling or disabling, deleting, the dashboard, the general profile tab, the UPN setting, group
 * membership and password change. Records live in BackendStore under ActiveDirectoryRecords.Type,
 * and most edits load one as a JObject, change fields and save it whole. The dashboard and the
 * profile actions go through Mine, which throws 404 unless the user's organization lies in the
 * signed-in owner's scope. JSON posts answer with ErrorCode or Status plus a localized message.
 * The profile and account forms instead re-render their partial views, with ModelState errors when
 * input is rejected.
 */
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The users of an organization's directory: list, dashboard, profile and account settings.</summary>
    public class ActiveDirectoryUsersController : Controller
    {
        public ActionResult Index(int organizationId = 0, string subOuName = null)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.SubOuName = subOuName;
            // True whenever a sub OU name was passed, even one made only of spaces, because only
            // null or empty counts as absent.
            ViewBag.FromSubOus = !string.IsNullOrEmpty(subOuName);
            return View(new TemplateModel());
        }

        public ActionResult ListActiveDirectoryUsers(int organizationId = 0, string subOuName = null, string displayName = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.SubOuName = subOuName;
            var model = new ActiveDirectoryUserListModel { OrganizationId = organizationId, SubOuName = subOuName };
            // The display name, when given, is passed to ActiveDirectoryRecords.Of along with the
            // organization and sub OU.
            model.ActiveDirectoryObjects = ListPage.Of(model, ActiveDirectoryRecords.Of("user", organizationId, subOuName, displayName), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddUser(int organizationId = 0, string subOuName = null)
        {
            return PartialView(new ActiveDirectoryUserModel { OrganizationId = organizationId, SubOuName = subOuName });
        }

        [HttpPost]
        public ActionResult AddUser(ActiveDirectoryObjectModel user)
        {
            // Both names are required and whitespace-only counts as missing; the answer then has
            // ErrorCode 1 and nothing is saved.
            if (string.IsNullOrWhiteSpace(user.SystemName) || string.IsNullOrWhiteSpace(user.LoginName))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("active-directory-user", "NameAndLoginRequired") });
            }
            // Whatever id and type the form posted, the record is saved with id 0 and the type
            // "user".
            user.ActiveDirectoryObjectId = 0;
            user.ObjectType = "user";
            // A blank display name falls back to the system name; for example SystemName "jdoe"
            // with an empty DisplayName is saved with DisplayName "jdoe".
            user.DisplayName = string.IsNullOrWhiteSpace(user.DisplayName) ? user.SystemName : user.DisplayName;
            BackendStore.Save(ActiveDirectoryRecords.Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-user", "UserCreated") });
        }

        [HttpPost]
        public ActionResult EnDisableActiveDirectoryUser(int id)
        {
            var user = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, id);
            // A missing or null IsDisabled counts as false, so the first call on such a record
            // stores true (disabled) and the next stores false.
            user["IsDisabled"] = !((bool?)user["IsDisabled"] ?? false);
            BackendStore.Save(ActiveDirectoryRecords.Type, user);
            // The message follows the value just stored, so it always describes the state after
            // the toggle.
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-user", (bool)user["IsDisabled"] ? "UserDisabled" : "UserEnabled") });
        }

        [HttpPost]
        public ActionResult DeleteActiveDirectoryUser(int id)
        {
            BackendStore.Delete(ActiveDirectoryRecords.Type, id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-user", "UserDeleted") });
        }

        public ActionResult UserDashboard(int id)
        {
            // Mine has already thrown 404 for a missing or out-of-scope user before the record is
            // turned into the typed model.
            var user = Mine(id).ToObject<ActiveDirectoryUserModel>();
            user.OrganizationName = ExchangeRecords.OrganizationName(user.OrganizationId);
            ViewBag.Upn = user.Upn;
            ViewBag.UserName = user.LoginName;
            return View(user);
        }

        /// <summary>The General Profile tab: the user's general profile (the ActiveDirectoryGeneralProfile editor template) from its record, its manager picked among its organization's users.</summary>
        public ActionResult ActiveDirectoryUserGeneralProfile(int id)
        {
            // UserId is set from the route id so that the form posts it back; the POST action
            // finds the record again through Mine(profile.UserId).
            var profile = Mine(id).ToObject<ActiveDirectoryGeneralProfileModel>();
            profile.UserId = id;
            return GeneralProfile(profile);
        }

        /// <summary>Saves the fields the profile form edits (the country box posts as Country, the state is the listed or the typed one); an empty display name keeps the form with why.</summary>
        [HttpPost]
        public ActionResult ActiveDirectoryUserGeneralProfile([Bind(Prefix = "GeneralProfile")] ActiveDirectoryGeneralProfileModel profile, string country = null)
        {
            // The organization comes from the stored record and not from the form; Mine also
            // throws 404 here for an out-of-scope user before anything is saved.
            profile.OrganizationId = (int)Mine(profile.UserId)["OrganizationId"];
            // The country box sits outside the GeneralProfile prefix, so it binds as its own
            // parameter; when absent the stored CountryId becomes an empty string.
            profile.CountryId = country ?? "";
            // A typed state wins over the listed one and is trimmed; for example NewState "
            // Ontario " gives "Ontario", while a blank NewState keeps ExistingState.
            profile.State = string.IsNullOrWhiteSpace(profile.NewState) ? profile.ExistingState : profile.NewState.Trim();
            if (string.IsNullOrWhiteSpace(profile.DisplayName))
            {
                // The error key carries the GeneralProfile prefix so that it attaches to the
                // display name box; on this path nothing is saved.
                ModelState.AddModelError("GeneralProfile.DisplayName", Localizer.T("active-directory-dashboard", "DisplayNameRequired"));
            }
            else
            {
                profile.DisplayName = profile.DisplayName.Trim();
                // The posted model is serialized and only the properties named in ProfileFields
                // are copied into the update, so UserId, OrganizationId, NewState and
                // ExistingState are never written to the record.
                var posted = JObject.FromObject(profile);
                RecordUpdate.Of(ActiveDirectoryRecords.Type, profile.UserId, new JObject(ProfileFields.Select(f => posted.Property(f))));
                ViewBag.Message = Localizer.T("active-directory-dashboard", "ProfileSaved");
            }
            return GeneralProfile(profile);
        }

        /// <summary>
        /// Only these names reach the stored record; a new field on the form is saved only once its
        /// property name is added here.
        /// </summary>
        private static readonly string[] ProfileFields = { "FirstName", "LastName", "DisplayName", "Initials", "OfficeLocation", "StreetAddress", "City", "ZipCode", "CountryId", "State",
            "JobTitle", "Company", "Department", "UserManager", "BusinessPhone", "Fax", "HomePhone", "MobilePhone", "Pager", "WebPage", "Notes" };

        private ActionResult GeneralProfile(ActiveDirectoryGeneralProfileModel profile)
        {
            // Both the GET and the POST paths render through here, so the flag the template reads
            // is set the same way after a save as on first load.
            ViewBag.showManagedBy = true;
            return PartialView("ActiveDirectoryUserGeneralProfile", profile);
        }

        /// <summary>The directory user's record, where its organization is the signed-in owner's or one of its users'.</summary>
        private static JObject Mine(int id)
        {
            var user = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, id);
            // A missing record and an organization outside the owner's scope both give 404; a null
            // OrganizationId is checked as 0.
            if (user == null || OwnerScope.Organization((int?)user["OrganizationId"] ?? 0) == null)
            {
                throw new System.Web.HttpException(404, "No such user");
            }
            return user;
        }

        public ActionResult UpdatedUserAccountSettings(int id)
        {
            return PartialView(BackendStore.Get<ActiveDirectoryUserModel>(ActiveDirectoryRecords.Type, id));
        }

        [HttpPost]
        public ActionResult UpdatedUserAccountSettings(int activeDirectoryObjectId, string upn)
        {
            // The UPN goes through Save, which rejects a blank value and trims the rest.
            return Save(activeDirectoryObjectId, "Upn", upn, "UpdatedUserAccountSettings");
        }

        /// <summary>The groups the user is a member of.</summary>
        public ActionResult EditUserTelephonySettings(int id)
        {
            var user = BackendStore.Get<ActiveDirectoryObjectModel>(ActiveDirectoryRecords.Type, id);
            // Membership is matched by the user's SystemName inside each group's ListMembers;
            // groups whose list is null are skipped. The groups come from the organization with
            // null passed as the sub OU name.
            ViewBag.Groups = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ActiveDirectoryRecords.Of("group", user.OrganizationId, null), g => g.ListMembers != null && g.ListMembers.Contains(user.SystemName)));
            return PartialView(user);
        }

        [HttpPost]
        public ActionResult ChangePassword(int userId, string newPassword)
        {
            // Passwords shorter than 8 characters, including null or empty ones, are refused with
            // Status false.
            if (string.IsNullOrEmpty(newPassword) || newPassword.Length < 8)
            {
                return Json(new { Status = false, ErrorDescription = Localizer.T("active-directory-dashboard", "PasswordTooShort") });
            }
            var user = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, userId);
            // On this path only the time of the change, in UTC, is written to the record.
            user["PasswordChanged"] = System.DateTime.UtcNow;
            BackendStore.Save(ActiveDirectoryRecords.Type, user);
            return Json(new { Status = true, ErrorDescription = Localizer.T("active-directory-dashboard", "PasswordChanged") });
        }

        /// <summary>
        /// Shared by the single-field account forms: a blank value adds an error keyed by the field
        /// name, with the message key built from it (for "Upn", "UpnRequired"), and skips the save.
        /// In both cases the view is rendered from the record as it now stands.
        /// </summary>
        private ActionResult Save(int id, string field, string value, string view)
        {
            var user = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, id);
            if (string.IsNullOrWhiteSpace(value))
            {
                ModelState.AddModelError(field, Localizer.T("active-directory-dashboard", field + "Required"));
            }
            else
            {
                user[field] = value.Trim();
                BackendStore.Save(ActiveDirectoryRecords.Type, user);
            }
            return PartialView(view, user.ToObject<ActiveDirectoryUserModel>());
        }
    }
}
