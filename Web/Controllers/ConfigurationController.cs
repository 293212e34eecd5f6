/*
 * Serves the account owner's configuration pages and their JSON posts. Each action reads records
 * from BackendStore, changes them and saves them back. Most helpers key records to Me, so every
 * list, lookup and save is scoped to one owner; the user's own second-factor choice uses
 * LoginedUserId instead. Sign-in and second-factor methods are shared ownerless records overlaid
 * by the owner's copies, and saving always writes an owner copy. Configuration items take the host
 * administrator's metadata when the owner's item has none, and Page renders a partial for AJAX
 * requests and a full view otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Auth;
using BRARENEX.Web.Models.Configurations;
using BRARENEX.Web.Models.ModuleNotification;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.User;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ConfigurationController : Controller
    {
        /// <summary>
        /// Read from SessionObjects on every access rather than stored, so each call sees the value
        /// current at that moment; every owner filter below goes through it.
        /// </summary>
        private static int Me { get { return SessionObjects.ConditionLoginedUserId; } }

        /// <summary>
        /// Lets one action serve both an AJAX load into an existing page, which gets a partial, and
        /// a direct navigation, which gets the full layout.
        /// </summary>
        private ActionResult Page(string view, object model)
        {
            return Request.IsAjaxRequest() ? (ActionResult)PartialView(view, model) : View(view, model);
        }

        // ---- who may reach the host panel ----

        /// <summary>The owner's access list; a new, empty one when it has none.</summary>
        private static HostPanelAccessListModel Access()
        {
            // Only the first record for this owner is used. When there is none, a fresh unsaved
            // model with a limit of 50 entries is returned, and the first Save then creates the
            // record.
            return BackendStore.List<HostPanelAccessListModel>("HostPanelAccess").FirstOrDefault(a => a.OwnerId == Me)
                ?? new HostPanelAccessListModel { OwnerId = Me, IpAddresses = new List<string>(), Limit = 50 };
        }

        private static void Save(HostPanelAccessListModel access)
        {
            // Only these five fields are sent to the store, as an anonymous object, so any other
            // property of the model is not written here.
            BackendStore.Save("HostPanelAccess", new { access.HostPanelAccessId, access.OwnerId, access.AccessType, access.IpAddresses, access.Limit });
        }

        public ActionResult AllowedIpAddresses()
        {
            return Page("AllowedIpAddresses", Access());
        }

        public ActionResult WhiteListIpAddresses()
        {
            return Page("WhiteListIpAddresses", Access());
        }

        /// <summary>Adds an address, or the range from it "To" a last number (limit), to the list; the list's access type is set by its first address.</summary>
        [HttpPost]
        public ActionResult PermitHostPanelAccess(string accessType, string ipAddress, string limit)
        {
            // Loaded before validation, but nothing is saved when either check below returns
            // early.
            var access = Access();
            System.Net.IPAddress parsed;
            // The address must parse as IPv4 or IPv6 after trimming; the parsed form is kept only
            // to read its last byte for the range check.
            if (string.IsNullOrWhiteSpace(ipAddress) || !System.Net.IPAddress.TryParse(ipAddress.Trim(), out parsed))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("host-panel-access", "InvalidIpAddress") });
            }
            if (access.IpAddresses.Count >= access.Limit)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("host-panel-access", "LimitReached") });
            }
            // The first address added fixes the access type; later posts keep it whatever
            // accessType they carry, until the list is emptied.
            access.AccessType = string.IsNullOrEmpty(access.AccessType) ? accessType : access.AccessType;
            var entry = ipAddress.Trim();
            int last;
            if (int.TryParse(limit, out last) && last <= 255 && last > parsed.GetAddressBytes().Last())
            {
                entry += "-" + last;
            }
            if (!access.IpAddresses.Contains(entry))
            {
                access.IpAddresses.Add(entry);
            }
            Save(access);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("host-panel-access", "IpAddressAdded") });
        }

        [HttpPost]
        public ActionResult DeleteHostPanelAccess(string ipAddress, string accessType)
        {
            var access = Access();
            // Removal matches the stored string exactly, so a range must be posted with its -N
            // suffix; the accessType argument plays no part.
            access.IpAddresses.Remove(ipAddress);
            // Clearing the type when the last entry goes lets the next added address set a new
            // one.
            access.AccessType = access.IpAddresses.Count == 0 ? null : access.AccessType;
            Save(access);
            // Reports no error whether or not the entry was in the list.
            return Json(new { ErrorDescription = "" });
        }

        [HttpPost]
        public ActionResult DeleteAllHostPanelAccess()
        {
            var access = Access();
            access.IpAddresses.Clear();
            access.AccessType = null;
            Save(access);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("host-panel-access", "IpAddressesRemoved") });
        }

        // ---- sign-in methods and second factor ----

        /// <summary>The owner's record of each method of the purpose, else the method's record of no owner.</summary>
        private static List<AuthSettingModel> AuthSettings(string purpose)
        {
            var all = BackendStore.List<AuthSettingModel>("AuthSetting").Where(a => a.Purpose == purpose).ToList();
            // Each method is listed once, taken from its ownerless record, and the owner's record
            // of the same SystemName replaces it when present. An owner record with no ownerless
            // counterpart is not listed. Example: ownerless A and B plus an owner copy of B give
            // [A, owner's B].
            return all.Where(a => a.OwnerId == 0).Select(a => all.FirstOrDefault(o => o.OwnerId == Me && o.SystemName == a.SystemName) ?? a).ToList();
        }

        /// <summary>Saves the owner's record of the method; the method's record of no owner stays as it is.</summary>
        private static void Save(AuthSettingModel setting)
        {
            // An ownerless record has its id reset to 0 and its owner set, so the store gets a new
            // owner record and the shared one stays as it is; an owner record keeps its id.
            setting.AuthSettingId = setting.OwnerId == Me ? setting.AuthSettingId : 0;
            setting.OwnerId = Me;
            BackendStore.Save("AuthSetting", setting);
        }

        /// <summary>The host administrator, whose items hold each setting's choices and default.</summary>
        private static int Host
        {
            // The first user with OwnerId 0, or 0 when there is none.
            get { return BackendStore.List<SessionObjects.SessionUser>("User").Where(u => u.OwnerId == 0).Select(u => u.UserId).FirstOrDefault(); }
        }

        /// <summary>The owner's setting of that name (the backend's "ConfigurationItem" record); where unset, no value, with the choices and default of the host's item.</summary>
        private static ConfigurationItemModel Item(string systemName)
        {
            // Matches SystemName across every owner, so both the owner's item and the host's
            // metadata are picked from this one list.
            var items = BackendStore.List<JObject>("ConfigurationItem").Where(i => (string)i["SystemName"] == systemName).ToList();
            // When the owner has no item, a blank one with an empty ControlValues array stands in,
            // so callers reading ControlValues get an empty sequence.
            var item = items.FirstOrDefault(i => (int)i["OwnerId"] == Me) ?? new JObject { { "SystemName", systemName }, { "ControlValues", new JArray() } };
            // SetItem never writes ItemMetaData, so items it creates rely on this host fallback
            // for their choices and default.
            item["ItemMetaData"] = item["ItemMetaData"] ?? items.Where(i => (int)i["OwnerId"] == Host).Select(i => i["ItemMetaData"]).FirstOrDefault() ?? new JObject();
            return item.ToObject<ConfigurationItemModel>();
        }

        private static void SetItem(string systemName, string value)
        {
            // Reuses the owner's stored item when there is one, so its id and metadata are kept;
            // otherwise a new one is built holding only owner and name.
            var item = BackendStore.List<JObject>("ConfigurationItem").FirstOrDefault(i => (int)i["OwnerId"] == Me && (string)i["SystemName"] == systemName)
                ?? new JObject { { "OwnerId", Me }, { "SystemName", systemName } };
            // The whole ControlValues array is replaced by a single value, which readers take as
            // its first entry.
            item["ControlValues"] = new JArray(new JObject { { "Value", value } });
            BackendStore.Save("ConfigurationItem", item);
        }

        public ActionResult AuthenticationSettings()
        {
            ViewBag.AuthSettings = AuthSettings("login");
            // The page gets its methods through ViewBag; the model's item list is empty.
            return Page("AuthenticationSettings", new ConfigurationItemsModel { ConfigurationItems = new List<ConfigurationItemModel>() });
        }

        /// <summary>Whether the backend reaches the domain controller: it does for a directory it holds a trust of ("ActiveDirectoryTrust").</summary>
        public ActionResult CheckAdConnectivity(string domainController, string adAdmin, string password, string rootOu, string authType)
        {
            // Reached only when a trust record's DomainController matches the trimmed name,
            // ignoring case; a blank name is never reached. The result depends on domainController
            // alone.
            var reached = !string.IsNullOrWhiteSpace(domainController) && BackendStore.List<JObject>("ActiveDirectoryTrust")
                .Any(t => string.Equals((string)t["DomainController"], domainController.Trim(), StringComparison.OrdinalIgnoreCase));
            // AllowGet lets a GET request receive this JSON; ErrorCode is 0 exactly when IsSuccess
            // is true.
            return Json(new { IsSuccess = reached, ErrorCode = reached ? 0 : 1 }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>Makes AuthType the active way to sign in and keeps the fields its settings describe.</summary>
        [HttpPost]
        public ActionResult SaveAuthenticationSettings(string authType, FormCollection form)
        {
            var settings = AuthSettings("login");
            // authType must name a login method returned by AuthSettings; anything else is
            // rejected before any record changes.
            var chosen = settings.FirstOrDefault(a => a.SystemName == authType);
            if (chosen == null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("auth-settings", "UnknownAuthType") });
            }
            // The method's AuthSettings holds a JSON array of field descriptions; null or empty
            // means the method has no fields.
            var fields = JArray.Parse(string.IsNullOrEmpty(chosen.AuthSettings) ? "[]" : chosen.AuthSettings);
            // The sign-in screen reads the values as one object of field name to value.
            var values = new JArray(new JObject(fields.Select(f => (string)f["Name"]).Where(n => n != null).Distinct().Select(n => new JProperty(n, form[n] ?? ""))));
            // Only the first missing required field is reported, with its own ValidationMessage
            // when it has one; a value of only spaces counts as missing.
            var missing = fields.FirstOrDefault(f => (bool?)f["IsRequired"] == true && string.IsNullOrWhiteSpace(form[(string)f["Name"]]));
            if (missing != null)
            {
                return Json(new { IsSuccess = false, ErrorDescription = (string)missing["ValidationMessage"] ?? Localizer.T("auth-settings", "RequiredFieldsMissing") });
            }
            // Every login method is saved, so exactly one is active afterwards and each now has an
            // owner record; the methods not chosen keep their stored values.
            foreach (var setting in settings)
            {
                setting.IsActive = setting.SystemName == authType;
                setting.SettingValues = setting == chosen ? values.ToString(Formatting.None) : setting.SettingValues;
                Save(setting);
            }
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("auth-settings", "SettingsSaved") });
        }

        public ActionResult TwoFactorAuthSetting()
        {
            ViewBag.AuthSettings = AuthSettings("2fa");
            // Exemptions are one comma-separated string of user ids in the ExemptedUsers item; an
            // unset item gives no exemptions.
            var exempted = (Item("ExemptedUsers").ControlValues.Select(v => v.Value).FirstOrDefault() ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Ids are compared as strings, so only exact matches of UserId.ToString() are listed.
            ViewBag.ExemptedUserList = BackendStore.List<UserModel>("User").Where(u => exempted.Contains(u.UserId.ToString()))
                .Select(u => new MultiSelectModel { Id = u.UserId.ToString(), Name = u.UserName }).ToList();
            // Each of the three names yields an item even when unset, with empty ControlValues and
            // the host's metadata.
            var model = new ConfigurationItemsModel { ConfigurationItems = new[] { "2FA", "ExpireTime", "IsEnforced" }.Select(Item).ToList() };
            return Page("TwoFactorAuthSetting", model);
        }

        /// <summary>Turns the second factor on or off for the owner's users, with its methods, expiry and exemptions.</summary>
        [HttpPost]
        public ActionResult TwoFactorAuthSetting(bool isEnabled, bool isEnforced, string expiryTime, string[] exemptedUserIds, FormCollection form)
        {
            int minutes;
            var settings = AuthSettings("2fa");
            foreach (var setting in settings)
            {
                // MVC's checkbox helper posts "true,false" when ticked and "false" when not, so
                // any "true" part means on; a value equal to the method's own SystemName also
                // counts. A method absent from the form ends up inactive.
                setting.IsActive = (form[setting.SystemName] ?? "").Split(',').Contains("true") || form[setting.SystemName] == setting.SystemName;
            }
            // Enabling needs at least one active method; disabling is allowed with none.
            if (isEnabled && !settings.Any(s => s.IsActive))
            {
                return DatabaseController.Answer(false, Localizer.T("2fa-settings", "SelectAuthMethod"));
            }
            // Expiry must be a whole number of minutes, at least 1, even when the second factor is
            // being turned off. Both checks run before any save, so a rejected post changes
            // nothing.
            if (!int.TryParse(expiryTime, out minutes) || minutes < 1)
            {
                return DatabaseController.Answer(false, Localizer.T("2fa-settings", "InvalidExpiryTime"));
            }
            // Every second-factor method is saved with its new IsActive, and each becomes an owner
            // record through Save.
            foreach (var setting in settings)
            {
                // A method's fields are posted as "SystemName-FieldName"; the view reads them back as SystemName/Value pairs.
                var names = JArray.Parse(string.IsNullOrEmpty(setting.AuthSettings) ? "[]" : setting.AuthSettings).Select(f => (string)f["Name"]).Where(n => n != null && form[setting.SystemName + "-" + n] != null).ToList();
                // With no posted fields, the previous SettingValues are kept rather than cleared.
                if (names.Any())
                {
                    // Example: method Sms with field Key, posted as Sms-Key=abc, stores
                    // [{"SystemName":"Key","Value":"abc"}].
                    setting.SettingValues = new JArray(names.Select(n => new JObject { { "SystemName", n }, { "Value", form[setting.SystemName + "-" + n] } })).ToString(Formatting.None);
                }
                Save(setting);
            }
            // Stored as strings: True or False from bool.ToString, minutes as digits, and exempted
            // ids joined with commas; a null id list stores an empty string.
            SetItem("2FA", isEnabled.ToString());
            SetItem("IsEnforced", isEnforced.ToString());
            SetItem("ExpireTime", minutes.ToString());
            SetItem("ExemptedUsers", string.Join(",", exemptedUserIds ?? new string[0]));
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("2fa-settings", "SettingsSaved") });
        }

        private static TwoFASettingModel UserTwoFactor()
        {
            // Keyed by LoginedUserId rather than Me, since this is the signed-in user's own
            // choice; a user with no record gets a new, unsaved model.
            return BackendStore.List<TwoFASettingModel>("UserTwoFactor").FirstOrDefault(t => t.UserId == SessionObjects.LoginedUserId)
                ?? new TwoFASettingModel { UserId = SessionObjects.LoginedUserId };
        }

        /// <summary>The code the backend holds for the user and method (its newest "VerificationCode" record), or null.</summary>
        private static JObject VerificationCode(int userId, string authType)
        {
            // The last matching record in the store's listing order is taken as the newest.
            return BackendStore.List<JObject>("VerificationCode").LastOrDefault(c => (int)c["UserId"] == userId && (string)c["AuthType"] == authType);
        }

        public ActionResult UserTwoFactorAuthSetting()
        {
            // Email and phone reach the view as empty strings when the profile lacks them.
            var profile = UserController.Profile(BackendStore.Get<UserModel>("User", SessionObjects.LoginedUserId));
            // Only the methods the owner has made active are offered.
            ViewBag.AuthType = new AuthSettingsModel { AuthSettings = AuthSettings("2fa").Where(a => a.IsActive).ToList() };
            ViewBag.Email = profile.EmailAddress ?? "";
            ViewBag.PhoneNumber = profile.PhoneNo ?? "";
            return Page("UserTwoFactorAuthSetting", UserTwoFactor());
        }

        /// <summary>Asks the backend to send the user the code it holds for the chosen method (its "VerificationCode" record).</summary>
        [HttpPost]
        public ActionResult SendVerificationCode(string authType)
        {
            // The method must be active for the owner. CodeSent is reported only when a code
            // record exists for the user and method; the code itself is not read here.
            if (!AuthSettings("2fa").Any(a => a.IsActive && a.SystemName == authType))
            {
                return Json(new { ErrorDescription = Localizer.T("2fa-settings", "UnknownAuthType") });
            }
            if (VerificationCode(SessionObjects.LoginedUserId, authType) == null)
            {
                return Json(new { ErrorDescription = Localizer.T("2fa-settings", "NoCodeHeld") });
            }
            return Json(new { ErrorDescription = Localizer.T("2fa-settings", "CodeSent") });
        }

        /// <summary>Turns the user's second factor on (with a code the backend sent it; the method already on asks none, as the view shows no code box for it) or off.</summary>
        [HttpPost]
        public ActionResult UserTwoFactorAuthSetting(bool isEnabled, string authType, string verificationOtp)
        {
            var setting = UserTwoFactor();
            // A code is needed only when turning on or switching method; turning off, or
            // re-posting the method already on, skips the check. Example: with Email already on,
            // posting Email needs no code, while posting Sms does.
            if (isEnabled && !(setting.IsEnabled && setting.AuthType == authType))
            {
                var code = VerificationCode(setting.UserId, authType);
                // A record with an empty Code is refused even when the posted code is also empty;
                // the comparison is exact and case-sensitive.
                if (code == null || string.IsNullOrEmpty((string)code["Code"]) || (string)code["Code"] != verificationOtp)
                {
                    return Json(new { IsSuccess = false, ErrorDescription = Localizer.T("2fa-settings", "InvalidCode") });
                }
            }
            setting.IsEnabled = isEnabled;
            // Turning off keeps the previous AuthType, so the stored method survives a disable.
            setting.AuthType = isEnabled ? authType : setting.AuthType;
            // Only these fields are sent; AuthKey is passed on unchanged from the loaded record.
            BackendStore.Save("UserTwoFactor", new { setting.UserTwoFactorId, setting.UserId, setting.IsEnabled, setting.AuthType, setting.AuthKey });
            return Json(new { IsSuccess = true, ErrorDescription = Localizer.T("2fa-settings", "SettingsSaved") });
        }

        // ---- module notifications ----

        private static List<EventNotificationModel> Notifications()
        {
            // Scoped to the owner, so the save below can change only records in this list.
            return BackendStore.List<EventNotificationModel>("EventNotification").Where(n => n.OwnerId == Me).ToList();
        }

        public ActionResult ListModuleNotificationSettings()
        {
            return Page("ListModuleNotificationSettings", new EventNotificationsModel { EventNotifications = Notifications() });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveModuleNotificationSettings(EventNotificationsModel model)
        {
            var stored = Notifications();
            // Posted entries are matched by id against the owner's own records. Unknown ids are
            // ignored, and only IsEnabled is copied, so other posted fields are not stored.
            foreach (var posted in model.EventNotifications ?? new List<EventNotificationModel>())
            {
                var notification = stored.FirstOrDefault(n => n.EventNotificationId == posted.EventNotificationId);
                if (notification != null)
                {
                    notification.IsEnabled = posted.IsEnabled;
                    BackendStore.Save("EventNotification", notification);
                }
            }
            return DatabaseController.Answer(true, Localizer.T("module-notifuication-settings", "SettingsSaved"));
        }

        // ---- a profile template's organizations ----

        /// <summary>The view's own class names this path.</summary>
        private const string TemplateToOrganizationsView = "~/_Views/Configuration/TemplateToOrganizations.cshtml";

        /// <summary>A profile template with the organizations it is assigned to.</summary>
        private static TemplateOrganizationListModel Template(JObject template)
        {
            // A missing OrganizationIds means no assigned organizations; each entry is read as an
            // int.
            var assigned = (template["OrganizationIds"] ?? new JArray()).Select(t => (int)t).ToList();
            // IsAssignedToAll defaults to false when absent, names fall back to SystemName, and
            // ids with no Organization record are left out of the list.
            return new TemplateOrganizationListModel
            {
                TemplateId = (int)template["ProfileTemplateId"],
                TemplateName = (string)template["TemplateName"],
                IsAssignedToAll = (bool?)template["IsAssignedToAll"] ?? false,
                OrganizationList = BackendStore.List<JObject>("Organization").Where(o => assigned.Contains((int)o["OrganizationId"])).Select(o => new TemplateOrganizationModel
                {
                    OrganizationId = (int)o["OrganizationId"],
                    OrganizationName = (string)(o["OrganizationName"] ?? o["SystemName"]),
                    ServerName = (string)o["ServerName"]
                }).ToList()
            };
        }

        public ActionResult TemplateToOrganizations(int templateId)
        {
            // A missing template gives 404 here, but a JSON error from the assign action.
            var template = BackendStore.Get<JObject>("ProfileTemplate", templateId);
            if (template == null)
            {
                return HttpNotFound();
            }
            return Page(TemplateToOrganizationsView, Template(template));
        }

        [HttpPost]
        public ActionResult AssignTemplateToOrganizations(int templateId, bool isAssignedToAll, string[] organizationData)
        {
            var template = BackendStore.Get<JObject>("ProfileTemplate", templateId);
            if (template == null)
            {
                return Json(new { ErrorDescription = Localizer.T("profile-template", "NoSuchTemplate") });
            }
            template["IsAssignedToAll"] = isAssignedToAll;
            // Each entry is an organization id, the picker adding " | " and a sub-OU after it.
            var ids = (organizationData ?? new string[0]).Select(d => d.Split('|')[0].Trim()).Where(d => d.Length > 0).Select(int.Parse).Distinct();
            // Assigning to all stores an empty id list, so turning it off later starts from no
            // organizations unless ids are posted.
            template["OrganizationIds"] = new JArray(isAssignedToAll ? new int[0] : ids.ToArray());
            BackendStore.Save("ProfileTemplate", template);
            return Json(new { ErrorDescription = "" });
        }

        // ---- disk and bandwidth usage ----

        private static List<UserUsageModel> Usage(string resource)
        {
            // The owner's users plus the owner itself; usage of anyone else is not returned.
            var users = BackendStore.List<UserModel>("User").Where(u => u.OwnerId == Me || u.UserId == Me).Select(u => u.UserId).ToList();
            return BackendStore.List<UserUsageModel>("UserUsage").Where(u => u.Resource == resource && users.Contains(u.UserId)).ToList();
        }

        private ActionResult UsersList(string resource, int? id, int currentPage, string sortBy, string sortOrder)
        {
            var model = new UsersUsageReportModel();
            // A null id keeps every owned user; an id outside the owner's users leaves nothing to
            // page.
            model.UsersList = ListPage.Of(model, Usage(resource).Where(u => id == null || u.UserId == id), currentPage, sortBy, sortOrder);
            // PartialView without a name renders the view of the requested action,
            // DiskUsageUsersList or BandwidthUsageUsersList.
            return PartialView(model);
        }

        public ActionResult DiskUsageUsersList(int? id, int currentPage = 1, string sortBy = "UserName", string sortOrder = "asc")
        {
            return UsersList("disk", id, currentPage, sortBy, sortOrder);
        }

        public ActionResult BandwidthUsageUsersList(int? id, int currentPage = 1, string sortBy = "UserName", string sortOrder = "asc")
        {
            return UsersList("bandwidth", id, currentPage, sortBy, sortOrder);
        }

        /// <summary>A user's amounts of a resource in a graph's breakdown (its "UsageReport" records of that GraphType): allocated
        /// and consumed (TOTAL), consumed by resource (TOTALCONSUMED) or by role (PERMAJORROLE).</summary>
        private static List<UsageReportItemModel> Report(string resource, int userId, string graphtype)
        {
            // Records are matched exactly on resource, user and graph type; an unknown graph type
            // yields no rows.
            return BackendStore.List<JObject>("UsageReport").Where(r => (string)r["Resource"] == resource && (int)r["UserId"] == userId && (string)r["GraphType"] == graphtype)
                .Select(r => r.ToObject<UsageReportItemModel>()).ToList();
        }

        public ActionResult DiskUsageGraph(int id, string graphtype = "TOTAL")
        {
            ViewBag.Flag = graphtype;
            return PartialView(new DiskUsageReportModel { DiskReport = Report("disk", id, graphtype) });
        }

        public ActionResult BandwidthUsageDaughnutGraph(int id, string graphtype = "TOTAL")
        {
            ViewBag.Flag = graphtype;
            return PartialView(new BandwidthUsageReportModel { BandwidthReport = Report("bandwidth", id, graphtype) });
        }

        /// <summary>A user's monthly bandwidth (its "MonthlyBandwidth" records), the last Duration months.</summary>
        public ActionResult BandwidthUsageGraph(int id, int duration = 6)
        {
            // Months are sorted as text on the Month field.
            var months = BackendStore.List<JObject>("MonthlyBandwidth").Where(m => (int)m["UserId"] == id).OrderBy(m => (string)m["Month"])
                .Select(m => new UsageReportItemModel { Label = (string)m["Month"], Value = (double)m["Value"] }).ToList();
            // Keeps the last duration entries: 8 months with duration 6 skips 2, while 4 months
            // all stay because Max holds the skip at 0.
            months = months.Skip(Math.Max(0, months.Count - duration)).ToList();
            ViewBag.UserId = id;
            ViewBag.MounthCount = duration;
            // The axis step is a fifth of the largest value, rounded up and at least 1: a peak of
            // 23 gives ceiling(4.6) = 5, and no months gives 1.
            ViewBag.ScaleValue = Math.Max(1, Math.Ceiling(months.Select(m => m.Value).DefaultIfEmpty(0).Max() / 5));
            return PartialView(new BandwidthUsageReportModel { BandwidthReport = months });
        }

        public ActionResult BandwidthUsageGraphPage(int id)
        {
            var user = BackendStore.Get<UserModel>("User", id);
            // Only the owner's users or the owner itself are shown; any other or unknown id gets
            // 404.
            if (user == null || (user.OwnerId != Me && user.UserId != Me))
            {
                return HttpNotFound();
            }
            ViewBag.UserId = id;
            ViewBag.UserName = user.UserName;
            ViewBag.RoleName = (user.RoleName ?? "").ToLowerInvariant();
            ViewBag.ShowHead = true;
            ViewBag.TopButtons = new List<MenuItemModel>();
            ViewBag.IsWebsiteShow = true;
            ViewBag.IsVMShow = true;
            return View(new TemplateModel());
        }

        /// <summary>A user's websites or VMs (resourcetype) that used the most bandwidth (its "ResourceBandwidth" records).</summary>
        public ActionResult ListTopResourceBandwidthUsage(int id, string resourcetype)
        {
            // Highest Value first, at most ten rows; ties keep the store's order, since
            // OrderByDescending is stable.
            var top = BackendStore.List<JObject>("ResourceBandwidth").Where(r => (int)r["UserId"] == id && (string)r["ResourceType"] == resourcetype)
                .Select(r => r.ToObject<UsageReportItemModel>()).OrderByDescending(r => r.Value).Take(10).ToList();
            return PartialView(new BandwidthUsageReportModel { BandwidthReport = top });
        }
    }
}
