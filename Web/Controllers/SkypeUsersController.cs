/*
 * Manages an organization's Skype user records, stored under "SkypeUser". It covers listing and
 * adding users, singly or in bulk, toggling and deleting them, and the dashboard tabs for profile,
 * telephony, policies, PIN, call forwarding, delegates and password. Reads mostly bind to
 * SkypeUserModel, while updates load the raw JObject, change a few properties and save it back, so
 * stored fields the models don't cover survive. Policy choices come from the "SkypePolicy" records
 * of the user's server, linked through PolicyFields. Line URIs are offered from the servers of the
 * owner's organizations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Skype;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The Skype users of an organization: list, dashboard, policies and call forwarding.</summary>
    public class SkypeUsersController : Controller
    {
        /// <summary>
        /// Record type of every user read and write in this controller.
        /// </summary>
        private const string Type = "SkypeUser";

        /// <summary>The user's policy fields (as the policies form posts them) and the policy kind each names.</summary>
        private static readonly Dictionary<string, string> PolicyFields = new Dictionary<string, string>
        {
            { "DialPlan", "DialPlan" }, { "VoicePolicy", "Voice" }, { "MobilityPolicy", "Mobility" }, { "ConferencingPolicy", "Conferencing" },
            { "ClientPolicy", "Client" }, { "ClientVersionPolicy", "ClientVersion" }, { "LocationPolicy", "Location" }, { "ArchivingPolicy", "Archiving" },
            { "ExternalAccessPolicy", "ExternalAccess" }, { "PINPolicy", "Pin" }, { "PersistentChatPolicy", "PersistentChat" }
        };

        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListSkypeUsers(int organizationId = 0, string skypeUserName = null, string sipAddress = null, int currentPage = 1, string sortBy = null, string sortOrder = null, int skypeUserId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            var model = new SkypeUserListModel();
            // The name filter matches either the user name or the display name, and a nonzero
            // skypeUserId narrows the list to that one user. How a filter value matches is decided
            // by AuditLogController.Matches.
            var users = BackendStore.List<SkypeUserModel>(Type).Where(u => u.OrganizationId == organizationId && (skypeUserId == 0 || u.SkypeUserId == skypeUserId)
                && (AuditLogController.Matches(u.SkypeUserName, skypeUserName) || AuditLogController.Matches(u.DisplayName, skypeUserName)) && AuditLogController.Matches(u.SIPAddress, sipAddress));
            model.SkypeUsers = ListPage.Of(model, users, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddSkypeUser(int organizationId = 0)
        {
            return PartialView(new SkypeUserModel { OrganizationId = organizationId });
        }

        [HttpPost]
        public ActionResult AddSkypeUser(SkypeUserModel user)
        {
            if (string.IsNullOrWhiteSpace(user.SkypeUserName) || string.IsNullOrWhiteSpace(user.SIPAddress))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("add-skypeuser", "UserNameAndSIPRequired") });
            }
            // SIP addresses must be unique across all organizations, compared exactly with ==.
            if (BackendStore.List<SkypeUserModel>(Type).Any(u => u.SIPAddress == user.SIPAddress))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("add-skypeuser", "SIPAddressInUse") });
            }
            // The user takes the server of its organization; a missing organization, or one
            // without ServerRoleId, gives 0.
            var organization = BackendStore.Get<JObject>("Organization", user.OrganizationId) ?? new JObject();
            // The id is forced to 0 whatever was posted, and every new user starts as audio/video.
            user.SkypeUserId = 0;
            user.ServerRoleId = (int?)organization["ServerRoleId"] ?? 0;
            user.TelephonyOption = "audiovideo";
            BackendStore.Save(Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("add-skypeuser", "SkypeUserCreated") });
        }

        public ActionResult AddBulkSkypeUsers(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            return PartialView();
        }

        /// <summary>Adds one user a line; the line is the user's name and SIP address.</summary>
        [HttpPost]
        public ActionResult AddBulkSkypeUsers(int organizationId, string userNames)
        {
            // Splits on newlines and trims each line, so "\r" endings and blank lines are dropped.
            var names = (userNames ?? "").Split('\n').Select(n => n.Trim()).Where(n => n.Length > 0).ToList();
            // A single line without "@", or an empty text, refuses the whole batch before anything
            // is saved.
            if (names.Count == 0 || names.Any(n => !n.Contains("@")))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("add-skypeuser", "InvalidSIPAddress") });
            }
            // The filter runs lazily inside the loop, so each line is checked against the store as
            // it stands after the earlier lines were added. AddSkypeUser checks again, and its
            // JSON answer is discarded.
            foreach (var name in names.Where(n => !BackendStore.List<SkypeUserModel>(Type).Any(u => u.SIPAddress == n)))
            {
                AddSkypeUser(new SkypeUserModel { OrganizationId = organizationId, SkypeUserName = name, DisplayName = name.Split('@')[0], SIPAddress = name });
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("add-skypeuser", "SkypeUsersCreated") });
        }

        [HttpPost]
        public ActionResult EnDisableSkypeUser(int skypeUserId)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Flips the stored flag; a user without the flag counts as enabled and becomes
            // disabled.
            user["IsDisabled"] = !((bool?)user["IsDisabled"] ?? false);
            BackendStore.Save(Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-skypeusers", (bool)user["IsDisabled"] ? "UserDisabled" : "UserEnabled") });
        }

        [HttpPost]
        public ActionResult DeleteSkypeUser(int skypeUserId)
        {
            BackendStore.Delete(Type, skypeUserId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-skypeusers", "UserDeleted") });
        }

        public ActionResult UserDashboard(int skypeUserId)
        {
            var user = BackendStore.Get<SkypeUserModel>(Type, skypeUserId);
            // The organization name is filled in for display, and the flags below turn on every
            // dashboard tab.
            user.OrganizationName = ExchangeRecords.OrganizationName(user.OrganizationId);
            ViewBag.ShowGeneralPropertiesTab = true;
            ViewBag.ShowTelophonySettingsTab = true;
            ViewBag.ShowPolicySettingsTab = true;
            ViewBag.ShowForwardingSettingsTab = true;
            ViewBag.ShowPinPolicySettingsTab = true;
            return View(user);
        }

        public ActionResult SkypeUserGeneralProfile(int skypeUserId)
        {
            return PartialView(BackendStore.Get<SkypeUserModel>(Type, skypeUserId));
        }

        [HttpPost]
        public ActionResult SkypeUserGeneralProfile(int skypeUserId, string displayName)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // A blank display name is ignored, and the profile is shown again unchanged.
            if (!string.IsNullOrWhiteSpace(displayName))
            {
                user["DisplayName"] = displayName.Trim();
                BackendStore.Save(Type, user);
            }
            return SkypeUserGeneralProfile(skypeUserId);
        }

        public ActionResult EditUserTelephonySettings(int skypeUserId)
        {
            return PartialView(BackendStore.Get<SkypeUserModel>(Type, skypeUserId));
        }

        /// <summary>Sets audio/video or enterprise voice; enterprise voice takes a free line URI of the user's server.</summary>
        [HttpPost]
        public ActionResult EditUserTelephonySettings(int skypeUserId, string telephonyOption, string lineURI)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Enterprise voice without a line URI only adds a model error: nothing is saved, and
            // the form comes back with the stored values.
            if (telephonyOption == "enterprisevoice" && string.IsNullOrWhiteSpace(lineURI))
            {
                ModelState.AddModelError("LineURI", Localizer.T("edit-skypeuser", "LineURIRequired"));
            }
            else
            {
                user["TelephonyOption"] = telephonyOption;
                // Any other option stores an empty line URI, so switching back to audio/video
                // releases it.
                user["LineURI"] = telephonyOption == "enterprisevoice" ? lineURI : "";
                BackendStore.Save(Type, user);
            }
            return PartialView(user.ToObject<SkypeUserModel>());
        }

        public ActionResult GetSkypeUserPinPolicySettings(int skypeUserId)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            ViewBag.PinPolicy = (string)user["PINPolicy"];
            return PartialView(user.ToObject<SkypeUserModel>());
        }

        public ActionResult EditUserAdvancedSettings(int skypeUserId)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Only the policies of the user's own server are offered; a user without ServerRoleId
            // gets those of server 0.
            var serverRoleId = (int?)user["ServerRoleId"] ?? 0;
            var policies = BackendStore.List<SkypePolicyModel>("SkypePolicy").Where(p => p.SkypeServerRoleId == serverRoleId).ToList();
            // Builds one field's options: the policies of the kind that PolicyFields maps the
            // field to, with the one named in the user's stored field selected. For example,
            // "PINPolicy" lists the "Pin" policies.
            Func<string, List<SkypePolicyOptionModel>> options = field => policies.Where(p => p.PolicyType == PolicyFields[field])
                .Select(p => new SkypePolicyOptionModel { Name = p.Name, DisplayName = p.Name, IsSelected = p.Name == (string)user[field] }).ToList();
            var profileId = (int?)user["SkypePolicyProfileId"] ?? 0;
            // The type shows as "profile" only when a profile with the stored id is found;
            // otherwise it shows "custom".
            var profile = profileId == 0 ? null : BackendStore.Get<SkypePolicyProfileModel>("SkypePolicyProfile", profileId);
            return PartialView("EditUserAdvancedSettings", new EditSkypeUserModel
            {
                SkypeUserId = skypeUserId,
                ServerRoleId = serverRoleId,
                OrganizationId = (int?)user["OrganizationId"] ?? 0,
                TelephonyOption = (string)user["TelephonyOption"],
                PolicyTypes = new List<SkypePolicyTypeModel>
                {
                    new SkypePolicyTypeModel { Value = "custom", Type = Localizer.T("add-skypeuser", "CustomPolicies") },
                    new SkypePolicyTypeModel { Value = "profile", Type = Localizer.T("add-skypeuser", "PolicyProfile") }
                },
                SkypePolicyType = profile == null ? "custom" : "profile",
                SkypePolicyProfileId = profileId,
                ProfileName = profile == null ? null : profile.ProfileName,
                DialInPolicies = options("DialPlan"),
                VoicePolicies = options("VoicePolicy"),
                MobilityPolicies = options("MobilityPolicy"),
                ConferencingPolicies = options("ConferencingPolicy"),
                ClientPolicies = options("ClientPolicy"),
                ClientVersionPolicies = options("ClientVersionPolicy"),
                LocationPolicies = options("LocationPolicy"),
                ArchivingPolicies = options("ArchivingPolicy"),
                ExternalAccessPolicies = options("ExternalAccessPolicy"),
                PinPolicies = options("PINPolicy"),
                PersistentChatPolicies = options("PersistentChatPolicy")
            });
        }

        /// <summary>Gives the user a policy profile, or one policy of each kind ("" is the server's automatic one).</summary>
        [HttpPost]
        public ActionResult UpdateSkypeUserPolicySettings(int skypeUserId, string skypePolicyType, int skypePolicyProfileId = 0)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Choosing "profile" stores its id; any other type stores 0, which
            // EditUserAdvancedSettings shows as custom.
            user["SkypePolicyProfileId"] = skypePolicyType == "profile" ? skypePolicyProfileId : 0;
            if (skypePolicyType != "profile")
            {
                // Only fields present in the form are written, so a kind that isn't posted keeps
                // its stored policy. In profile mode the stored custom choices stay untouched.
                foreach (var field in PolicyFields.Keys.Where(f => Request.Form[f] != null))
                {
                    user[field] = Request.Form[field];
                }
            }
            BackendStore.Save(Type, user);
            // Answers with the form rebuilt from the saved record.
            return EditUserAdvancedSettings(skypeUserId);
        }

        public ActionResult GetSkypePolicyProfilesJson(int serverRoleId = 0, int orgId = 0)
        {
            var profiles = BackendStore.List<SkypePolicyProfileModel>("SkypePolicyProfile").Where(p => p.ServerRoleId == serverRoleId);
            // The server's profiles as id and name pairs for a combo box.
            return Json(profiles.Select(p => new AyncComboboxDataOptionModel { Value = p.SkypePolicyProfileId.ToString(), DisplayName = p.ProfileName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetSkypePolicyProfileDetails(int profileId)
        {
            return PartialView(BackendStore.Get<JObject>("SkypePolicyProfile", profileId) ?? new JObject());
        }

        public ActionResult CallForwardingSettings(int skypeUserId)
        {
            return PartialView(BackendStore.Get<SkypeUserForwardingSettingsModel>(Type, skypeUserId));
        }

        [HttpPost]
        public ActionResult UpdateForwardCallingSettings(SkypeUserForwardingSettingsModel settings, bool settingsCallType = true)
        {
            var user = BackendStore.Get<JObject>(Type, settings.SkypeUserId);
            // Forwarding mode (settingsCallType true) with forwarding on and not sent to delegates
            // needs a ForwardTo target; otherwise nothing is saved.
            if (settingsCallType && settings.EnableCallForwarding && !settings.ForwardToDelegates && string.IsNullOrWhiteSpace(settings.ForwardTo))
            {
                // The form (its update target) shows no field messages: the refusal stands as an alert above it.
                Response.Write(AlertAnswer.Of(false, "edit-skypeuser", "ForwardToRequired").Content);
                return PartialView("CallForwardingSettings", settings);
            }
            // The two modes exclude each other: saving simultaneous ring turns forwarding off, and
            // saving forwarding turns all three ring options off.
            if (!settingsCallType)
            {
                settings.EnableCallForwarding = false;
            }
            else
            {
                settings.SimultaneousRinging = settings.SimultaneousRingingToDelegates = settings.SimultaneousRingingToTeam = false;
            }
            // Merging into the stored record keeps the fields the settings model lacks, and the
            // view is rebuilt from the merged result.
            user.Merge(JObject.FromObject(settings));
            BackendStore.Save(Type, user);
            return PartialView("CallForwardingSettings", user.ToObject<SkypeUserForwardingSettingsModel>());
        }

        public ActionResult ChangeSkypeUserPasswordPartialView(int skypeUserId)
        {
            ViewBag.SkypeUserId = skypeUserId;
            return PartialView();
        }

        [HttpPost]
        public ActionResult ChangeSkypeUserPassword(int skypeUserId, string password)
        {
            // Empty passwords and those shorter than 8 characters are refused.
            if (string.IsNullOrEmpty(password) || password.Length < 8)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("edit-skypeuser", "PasswordTooShort") });
            }
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Writes the change time in UTC to the user record.
            user["PasswordChanged"] = System.DateTime.UtcNow;
            BackendStore.Save(Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("edit-skypeuser", "PasswordChanged") });
        }

        /// <summary>The user's delegates (type "delegates") or simultaneous ring team: one SIP address a line.</summary>
        public ActionResult ManageDelegates(int skypeUserId, string type = "delegates")
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Any type other than "team" shows the delegates list.
            var list = type == "team" ? "RingTeam" : "Delegates";
            ViewBag.SkypeUserId = skypeUserId;
            ViewBag.ListName = list;
            // Stored addresses are joined one per line; a user without the list gets an empty
            // text.
            return PartialView("ManageDelegates", string.Join("\n", (user[list] ?? new JArray()).Select(a => (string)a)));
        }

        public ActionResult ManageRingTeam(int skypeUserId)
        {
            return ManageDelegates(skypeUserId, "team");
        }

        [HttpPost]
        public ActionResult SaveDelegates(int skypeUserId, string listName, string addresses)
        {
            var user = BackendStore.Get<JObject>(Type, skypeUserId);
            // Same line rule as the bulk add: lines are trimmed, blanks dropped, and each must
            // contain "@". An empty text clears the list.
            var list = (addresses ?? "").Split('\n').Select(a => a.Trim()).Where(a => a.Length > 0).ToList();
            if (list.Any(a => !a.Contains("@")))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("edit-skypeuser", "InvalidSIPAddress") });
            }
            // Any list name other than "RingTeam" writes Delegates, so the posted name can only
            // pick one of these two fields.
            user[listName == "RingTeam" ? "RingTeam" : "Delegates"] = new JArray(list);
            BackendStore.Save(Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("edit-skypeuser", "DelegatesSaved") });
        }

        /// <summary>The line URIs of the owner's Skype servers that no workflow holds yet, and the one the form has selected.</summary>
        public ActionResult GetUserLineURIs(int ownerId = 0, int selValue = 0)
        {
            // Server ids of every organization of the owner; an organization without ServerRoleId
            // contributes 0.
            var servers = BackendStore.List<JObject>("Organization").Where(o => (int?)o["OwnerId"] == ownerId).Select(o => (int?)o["ServerRoleId"] ?? 0).ToList();
            // Line URI ids already held by workflows, except the selected one, so editing a
            // workflow still offers its own URI.
            var taken = BackendStore.List<SkypeWorkflowModel>("Workflow").Select(w => w.LineURIId).Where(id => id != selValue).ToList();
            // Keeps URIs on the owner's servers that no other workflow holds.
            var uris = BackendStore.List<LineUriModel>("LineUri").Where(u => servers.Contains(u.ServerRoleId) && !taken.Contains(u.LineUriId));
            return Json(uris.Select(u => new AyncComboboxDataOptionModel { Value = u.LineUriId.ToString(), DisplayName = u.LineURI }).ToList(), JsonRequestBehavior.AllowGet);
        }
    }
}
