/*
 * Manages the users below the signed-in owner: lists, the family tree, the user dashboard,
 * profiles, billing profiles and cards, enabling and disabling, deletion, password mail, sign-in
 * as a user and organization assignment. Nearly every action that takes a user id first passes it
 * through Child or IsBelow, which rest on OwnerScope.Below. Anyone else gets not found or an error
 * message, and the profile actions also accept the signed-in user itself. Reads go through
 * BackendStore, whole-record writes through BackendStore.Save and single-field writes through
 * RecordUpdate.Of. Named lets one action reuse another's result under a different view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.CustomField;
using BRARENEX.Web.Models.Gateway;
using BRARENEX.Web.Models.Organizations;
using BRARENEX.Web.Models.Reports;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.User;
using BRARENEX.Web.Models.UserRole;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class UserController : Controller
    {
        /// <summary>The family tree loads at most this many users of one owner at a time.</summary>
        private const int TreePageSize = 100;

        /// <summary>
        /// This is SessionObjects.ConditionLoginedUserId. The self-service checks below compare
        /// with SessionObjects.LoginedUserId instead.
        /// </summary>
        private static int Me { get { return SessionObjects.ConditionLoginedUserId; } }

        /// <summary>The users the signed-in owner has (its children), with their owner's name.</summary>
        private static List<UserModel> Children(int ownerId)
        {
            // The owner is looked up once, and a missing owner gives every user an empty
            // OwnerName.
            var owner = BackendStore.Get<UserModel>("User", ownerId);
            // Only direct children are returned: users whose OwnerId is this owner, not their
            // descendants.
            var users = BackendStore.List<UserModel>("User").Where(u => u.OwnerId == ownerId).ToList();
            users.ForEach(u => u.OwnerName = owner == null ? "" : owner.UserName);
            return users;
        }

        /// <summary>A user below the signed-in owner (as its dashboard is reached from the family tree), with its owner's name; null for anyone else's.</summary>
        private static UserModel Child(int userId)
        {
            // IsBelow runs first, so the record is fetched only for a permitted id. The user is
            // then taken from its owner's Children so that OwnerName is filled in.
            return IsBelow(userId) ? Children(BackendStore.Get<UserModel>("User", userId).OwnerId).FirstOrDefault(u => u.UserId == userId) : null;
        }

        /// <summary>Sets some fields of a stored record, keeping the others.</summary>
        public ActionResult ListUsers(int? id, string userName, int currentPage = 1, string sortBy = "UserName", string sortOrder = "asc")
        {
            // Keeps the owner's direct users that match the exact id and contain the name as a
            // case-insensitive substring. A null id or an empty name skips that test.
            var users = Children(Me).Where(u => (id == null || u.UserId == id)
                && (string.IsNullOrEmpty(userName) || (u.UserName ?? "").IndexOf(userName, StringComparison.OrdinalIgnoreCase) >= 0));
            var model = new UsersModel();
            model.Users = ListPage.Of(model, users, currentPage, sortBy, sortOrder);
            // ShowAllMenus is false in a sub-admin session.
            ViewBag.ShowAllMenus = !SessionObjects.IsSubadmin;
            return PartialView(model);
        }

        public ActionResult ListUserFamilyTree()
        {
            ViewBag.UserRoles = BackendStore.List<UserRoleModel>("UserRole");
            return View(new TemplateModel());
        }

        /// <summary>The tree's children of a user ("#" is the signed-in owner), as tree items.</summary>
        public ActionResult GetChildren(string id)
        {
            int ownerId;
            // Any id that is not a number, such as the tree's root "#", means the signed-in
            // owner's own children.
            if (!int.TryParse(id, out ownerId))
            {
                ownerId = Me;
            }
            else if (ownerId != Me && !IsBelow(ownerId))
            {
                return HttpNotFound();
            }
            return PartialView("UserTree", new UsersModel { Users = Children(ownerId) });
        }

        /// <summary>The users of an owner as a list that loads more on demand.</summary>
        public ActionResult FamilyTree(int? ownerId, int currentPage = 1)
        {
            var owner = ownerId ?? Me;
            if (owner != Me && !IsBelow(owner))
            {
                return HttpNotFound();
            }
            // ViewBag.CurrentPage holds the next page to request, not the one being shown.
            ViewBag.CurrentPage = currentPage + 1;
            ViewBag.OwnerId = owner;
            // Users are sorted by name and then sliced. Page 1 takes users 1 to 100, and page 3
            // skips 200 and takes 201 to 300.
            var users = Children(owner).OrderBy(u => u.UserName).Skip((currentPage - 1) * TreePageSize).Take(TreePageSize).ToList();
            return PartialView(new UsersModel { Users = users });
        }

        /// <summary>Whether the user is below the signed-in owner in the tree.</summary>
        private static bool IsBelow(int userId)
        {
            return OwnerScope.Below(userId);
        }

        /// <summary>The resources a user still holds (the backend's "ConsumedResource" records).</summary>
        public ActionResult GetConsumedResource(int userId)
        {
            // Each "ConsumedResource" record is read as raw JSON. Only the ResourceName values of
            // records whose UserId matches are passed, through ViewBag, with an empty model.
            ViewBag.Resources = BackendStore.List<JObject>("ConsumedResource").Where(r => (int)r["UserId"] == userId).Select(r => (string)r["ResourceName"]).ToList();
            return PartialView(new UsersModel());
        }

        public ActionResult ListUsersForServerDedication(int currentPage = 1)
        {
            var model = new UsersModel();
            // Lists all direct users by name ascending, without filters.
            model.Users = ListPage.Of(model, Children(Me), currentPage, "UserName", "asc");
            return PartialView(model);
        }

        public ActionResult NewAdUsers(int userId)
        {
            // Child(userId) sits inside the filter, so a user not below the owner gets an empty
            // list rather than a 404.
            var objects = BackendStore.List<OrganizationObjectModel>("OrganizationObject").Where(o => o.UserId == userId && Child(userId) != null).ToList();
            return PartialView(new OrganizationObjectsModel { OrganizationObjects = objects });
        }

        public ActionResult UserDashboard(int id)
        {
            // Child also fills OwnerName, and anyone not below the owner gets a 404.
            var user = Child(id);
            if (user == null)
            {
                return HttpNotFound();
            }
            var model = new UserDetailsModel { UserInfo = user, GeneralProfile = Profile(user) };
            var organizations = BackendStore.List<JObject>("Organization");
            // The provider names of all "CloudVm" records decide the Amazon and Azure tabs below.
            var clouds = BackendStore.List<JObject>("CloudVm").Select(v => (string)v["ProviderName"]).ToList();
            ViewBag.ShowAllMenus = !SessionObjects.IsSubadmin;
            ViewBag.ShowAuthMember = BackendStore.List<OrganizationObjectModel>("OrganizationObject").Any(o => o.UserId == id);
            ViewBag.ManualLoadBalancing = CustomerSettingsController.ManualLoadBalancing(Me);
            // The dedicated server tab shows when some "Server" record's OwnerId is the signed-in
            // owner. A missing OwnerId reads as null and does not match.
            ViewBag.IsDedicatedServerShow = BackendStore.List<JObject>("Server").Any(s => (int?)s["OwnerId"] == Me);
            ViewBag.TicketsAllowed = true;
            ViewBag.MessageAllowed = true;
            // A service's tab shows where the backend holds that service: its servers or its records.
            ViewBag.IsExchangeShow = organizations.Any(o => (bool?)o["IsOffice365"] != true);
            // An organization whose IsOffice365 is absent or false counts toward Exchange, so both
            // tabs can show at once.
            ViewBag.IsOffice365Show = organizations.Any(o => (bool?)o["IsOffice365"] == true);
            ViewBag.IsSharePointShow = BackendStore.List<JObject>("SPSite").Any();
            ViewBag.IsSkypeShow = BackendStore.List<JObject>("SkypeUser").Any();
            ViewBag.IsWebsiteShow = BackendStore.List<JObject>("WebServer").Any();
            ViewBag.IsVMShow = BackendStore.List<JObject>("VirtualMachine").Any();
            ViewBag.IsDnsShow = BackendStore.List<JObject>("DnsServerRole").Any();
            ViewBag.IsMailDomainShow = BackendStore.List<JObject>("MailServerRole").Any();
            ViewBag.IsDatabaseShow = BackendStore.List<JObject>("DatabaseServerRole").Any();
            // The Amazon tab matches AmazonVmController.Provider and the Azure tab the literal
            // "Azure". Both comparisons are exact and case-sensitive.
            ViewBag.isAmazonVMShow = clouds.Contains(AmazonVmController.Provider);
            ViewBag.isAzureVMShow = clouds.Contains("Azure");
            return View(model);
        }

        /// <summary>The users list, as the dashboard's breadcrumb and the home widgets open it.</summary>
        public ActionResult Index()
        {
            // Runs ListUsers with no filters on page 1, then renames the view. Without the rename,
            // MVC would look for a view named after this action.
            return Named(ListUsers(null, null), "ListUsers");
        }

        /// <summary>The result of another action, with that action's view (a view it answers with).</summary>
        private static ActionResult Named(ActionResult result, string view)
        {
            // Only view results carry a view name, so a 404 or a JSON result passes through
            // unchanged.
            var page = result as ViewResultBase;
            if (page != null)
            {
                page.ViewName = view;
            }
            return result;
        }

        /// <summary>The owner's staff: its sub-admin users.</summary>
        public ActionResult StaffMembersIndex(int currentPage = 1, string sortBy = "UserName", string sortOrder = "asc")
        {
            var model = new UsersModel();
            // Sub-admins are direct users whose RoleName, in upper case, ends with "SUB-ADMIN", so
            // "Billing Sub-Admin" matches. A null role never matches.
            model.Users = ListPage.Of(model, Children(Me).Where(u => (u.RoleName ?? "").ToUpperInvariant().EndsWith("SUB-ADMIN")), currentPage, sortBy, sortOrder);
            ViewBag.ShowAllMenus = !SessionObjects.IsSubadmin;
            ViewBag.PostbackUrl = Url.Action("StaffMembersIndex");
            return PartialView("ListUsers", model);
        }

        /// <summary>The head's account links (User/Profile/UID, User/Edit/UID) open the user's profile.</summary>
        public ActionResult Profile(int id)
        {
            // Shows the same page as UserProfile under its view name, and Edit below does the
            // same.
            return Named(UserProfile(id), "UserProfile");
        }

        public ActionResult Edit(int id)
        {
            return Named(UserProfile(id), "UserProfile");
        }

        /// <summary>The popover of the user dashboard that sets a user's new password.</summary>
        public ActionResult ChangePasswordPartialView(int userId)
        {
            // The partial gets the stored user only when it is below the owner, so the signed-in
            // user itself is refused here.
            return IsBelow(userId) ? (ActionResult)PartialView(BackendStore.Get<UserModel>("User", userId)) : HttpNotFound();
        }

        /// <summary>Hands the new password to the backend, which keeps the time of the change on the user.</summary>
        [HttpPost]
        public ActionResult ChangePassword(int userId, string password, string confirmPassword)
        {
            if (!IsBelow(userId))
            {
                return Json(new { ErrorDescription = Localizer.T("user-manager", "NoSuchUser") });
            }
            // The password must have at least 8 characters and equal the confirmation, and every
            // failure shares the mismatch message.
            if (string.IsNullOrEmpty(password) || password.Length < 8 || password != confirmPassword)
            {
                return Json(new { ErrorDescription = Localizer.T("change-password", "PasswordsDoNotMatch") });
            }
            // PasswordChanged is written in UTC in the sortable "s" form: year first, down to the
            // second, with no zone.
            RecordUpdate.Of("User", userId, new { PasswordChanged = DateTime.UtcNow.ToString("s") });
            // An empty ErrorDescription tells the caller the call succeeded, as in the other JSON
            // replies of this controller.
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>The user's profile as My Profile shows it: its UserProfile record, else the user record's own name and e-mail.</summary>
        internal static UserProfileModel Profile(UserModel user)
        {
            // The first "UserProfile" record with this UserId is used. Without one, a profile is
            // built from the user record with empty Country and State.
            var profile = BackendStore.List<UserProfileModel>("UserProfile").FirstOrDefault(p => p.UserId == user.UserId)
                ?? new UserProfileModel { UserId = user.UserId, FirstName = user.FirstName, LastName = user.LastName, EmailAddress = user.EmailAddress, Country = "", State = "" };
            // UserName and RoleName always come from the user record, overriding the stored
            // profile.
            profile.UserName = user.UserName;
            profile.RoleName = user.RoleName;
            profile.CustomFields = profile.CustomFields ?? new List<CustomFieldModel>();
            return profile;
        }

        /// <summary>The owner's custom fields that a profile of this kind shows.</summary>
        private static List<CustomFieldModel> CustomFields(int ownerId, bool billing)
        {
            // Billing profiles show fields flagged IsBilling. General profiles show fields flagged
            // IsGeneral or not flagged IsBilling, so a field with neither flag appears only on the
            // general profile and one with both appears on both.
            return BackendStore.List<CustomFieldModel>("CustomField").Where(f => f.OwnerId == ownerId && (billing ? f.IsBilling : f.IsGeneral || !f.IsBilling)).ToList();
        }

        public ActionResult UserProfile(int userId)
        {
            // The signed-in user may open its own profile, and any other user must be below the
            // owner.
            var user = userId == SessionObjects.LoginedUserId ? BackendStore.Get<UserModel>("User", userId) : Child(userId);
            if (user == null)
            {
                return HttpNotFound();
            }
            var profile = Profile(user);
            // Hflag is true only on one's own profile.
            profile.Hflag = userId == SessionObjects.LoginedUserId;
            ViewBag.CustomFields = CustomFields(user.OwnerId, false);
            // IsExisting is "1" when NewState is empty, that is when the state comes from the
            // list, and "0" otherwise.
            ViewBag.IsExisting = string.IsNullOrEmpty(profile.NewState) ? "1" : "0";
            return Request.IsAjaxRequest() ? (ActionResult)PartialView(profile) : View(profile);
        }

        [HttpPost]
        public ActionResult SetUserProfile(UserProfileModel model, string ExistingState)
        {
            var user = model.UserId == SessionObjects.LoginedUserId ? BackendStore.Get<UserModel>("User", model.UserId) : Child(model.UserId);
            if (user == null)
            {
                return HttpNotFound();
            }
            var fields = CustomFields(user.OwnerId, false);
            // Uses the same state rule as the tax rule form: a typed NewState, trimmed, else
            // ExistingState.
            model.State = string.IsNullOrWhiteSpace(model.NewState) ? ExistingState : model.NewState.Trim();
            model.NewState = null;
            // Required are FirstName, EmailAddress and every non-optional custom field, each
            // matched by CustomFieldId among the posted values. A null posted list counts as all
            // fields missing.
            if (string.IsNullOrWhiteSpace(model.FirstName) || string.IsNullOrWhiteSpace(model.EmailAddress)
                || fields.Any(f => !f.Optional && string.IsNullOrWhiteSpace((model.CustomFields ?? new List<CustomFieldModel>()).Where(c => c.CustomFieldId == f.CustomFieldId).Select(c => c.Value).FirstOrDefault())))
            {
                // The error goes on FirstName when it is blank and otherwise on EmailAddress, even
                // when only a custom field is missing.
                ModelState.AddModelError(string.IsNullOrWhiteSpace(model.FirstName) ? "FirstName" : "EmailAddress", Localizer.T("add-profile", "RequiredFieldsMissing"));
            }
            else
            {
                var stored = BackendStore.List<UserProfileModel>("UserProfile").FirstOrDefault(p => p.UserId == model.UserId);
                // The stored profile's id is taken, or 0 when there is none, so the posted
                // UserProfileId is ignored.
                model.UserProfileId = stored == null ? 0 : stored.UserProfileId;
                model = BackendStore.Save("UserProfile", model);
                // Name and e-mail are copied onto the user record too, which Profile falls back to
                // when no profile exists.
                RecordUpdate.Of("User", model.UserId, new { model.FirstName, model.LastName, model.EmailAddress });
                return DatabaseController.Answer(true, Localizer.T("add-profile", "ProfileSaved"));
            }
            // On failure the form is rebuilt: UserName, RoleName and Hflag come from the user and
            // the session, and nulls become empty values.
            model.UserName = user.UserName;
            model.RoleName = user.RoleName;
            model.Country = model.Country ?? "";
            model.State = model.State ?? "";
            model.CustomFields = model.CustomFields ?? new List<CustomFieldModel>();
            model.Hflag = model.UserId == SessionObjects.LoginedUserId;
            ViewBag.CustomFields = fields;
            // NewState was cleared above, so this is always "1" here.
            ViewBag.IsExisting = string.IsNullOrEmpty(model.NewState) ? "1" : "0";
            return PartialView("UserProfile", model);
        }

        public ActionResult BillingProfile(int userId, int billingProfileId = 0)
        {
            var user = userId == SessionObjects.LoginedUserId ? BackendStore.Get<UserModel>("User", userId) : Child(userId);
            // Without an id: the user's profile, or a new one where it has none.
            var model = billingProfileId > 0 ? BackendStore.Get<BillingProfileModel>("BillingProfile", billingProfileId)
                : BackendStore.List<BillingProfileModel>("BillingProfile").FirstOrDefault(p => p.UserId == userId) ?? new BillingProfileModel { UserId = userId, Country = "", State = "" };
            // A missing profile, or one that belongs to another user, gives a 404 just like an
            // unknown user.
            if (user == null || model == null || model.UserId != userId)
            {
                return HttpNotFound();
            }
            return BillingProfileView(model, user);
        }

        /// <summary>A user's billing profiles, which the billing profile form reloads after a save.</summary>
        public ActionResult BillingProfiles(int userId, int currentPage = 1, string sortBy = "BillingProfileId", string sortOrder = "asc")
        {
            // Allows the user's own billing profiles, or those of a user below the owner.
            if (userId != SessionObjects.LoginedUserId && !IsBelow(userId))
            {
                return HttpNotFound();
            }
            if (!Request.IsAjaxRequest())
            {
                // As a page (where the host does not bill the user, the billing profile form goes here after its post): the credit cards screen, listing this user's.
                return View("UsersCreditCard", new TemplateModel());
            }
            var model = new BillingProfilesModel();
            model.BillingProfiles = ListPage.Of(model, BackendStore.List<BillingProfileModel>("BillingProfile").Where(p => p.UserId == userId), currentPage, sortBy, sortOrder);
            return PartialView("ListUsersCreditCard", model);
        }

        private ActionResult BillingProfileView(BillingProfileModel model, UserModel user)
        {
            model.Country = model.Country ?? "";
            model.State = model.State ?? "";
            model.CustomFields = model.CustomFields ?? new List<CustomFieldModel>();
            ViewBag.UserName = user.UserName;
            // These are the billing custom fields of the user's owner, chosen by the rule in
            // CustomFields.
            ViewBag.CustomFields = CustomFields(user.OwnerId, true);
            // Only the gateways of the user's owner are listed.
            ViewBag.GatewayList = BackendStore.List<UserGatewayModel>("UserGateway").Where(g => g.OwnerId == user.OwnerId).ToList();
            var owner = BackendStore.Get<UserModel>("User", user.OwnerId);
            // HostBilling is the string "True" when the user's owner exists and has OwnerId 0, and
            // "False" otherwise.
            ViewBag.HostBilling = (owner != null && owner.OwnerId == 0).ToString();
            ViewBag.IsExisting = string.IsNullOrEmpty(model.NewState) ? "1" : "0";
            return Request.IsAjaxRequest() ? (ActionResult)PartialView("BillingProfile", model) : View("BillingProfile", model);
        }

        [HttpPost]
        public ActionResult SetBillingProfile(BillingProfileModel model, string ExistingState)
        {
            var user = model.UserId == SessionObjects.LoginedUserId ? BackendStore.Get<UserModel>("User", model.UserId) : Child(model.UserId);
            var stored = model.BillingProfileId > 0 ? BackendStore.Get<BillingProfileModel>("BillingProfile", model.BillingProfileId) : null;
            // An edit needs a stored profile of the same user, and the posted UserId must itself
            // pass the user check.
            if (user == null || (model.BillingProfileId > 0 && (stored == null || stored.UserId != model.UserId)))
            {
                return HttpNotFound();
            }
            model.State = string.IsNullOrWhiteSpace(model.NewState) ? ExistingState : model.NewState.Trim();
            model.NewState = null;
            if (string.IsNullOrWhiteSpace(model.FirstName) || string.IsNullOrWhiteSpace(model.BillingEmail))
            {
                ModelState.AddModelError(string.IsNullOrWhiteSpace(model.FirstName) ? "FirstName" : "BillingEmail", Localizer.T("billing-profile", "RequiredFieldsMissing"));
                // A failed check re-renders the form with the state already resolved.
                return BillingProfileView(model, user);
            }
            if (stored != null)
            {
                // The card of a stored profile does not change here: the form shows it masked.
                model.CreditCardNo = stored.CreditCardNo;
                // CreditCardTypeId, IsEnabled and IsHtml also keep their stored values, so within
                // this controller IsEnabled changes only through ActivateDeactivateCard.
                model.CreditCardTypeId = stored.CreditCardTypeId;
                model.IsEnabled = stored.IsEnabled;
                model.IsHtml = stored.IsHtml;
            }
            else
            {
                model.IsEnabled = true;
                // A new card is stored masked, with all but the last four characters replaced by
                // X, so a 16-digit number ending 1234 becomes twelve X followed by "1234". Empty
                // input, or input shorter than 4 characters, stays as typed.
                model.CreditCardNo = string.IsNullOrEmpty(model.CreditCardNo) || model.CreditCardNo.Length < 4 ? model.CreditCardNo
                    : new string('X', model.CreditCardNo.Length - 4) + model.CreditCardNo.Substring(model.CreditCardNo.Length - 4);
            }
            model.UserName = user.UserName;
            // Trim drops the stray space, so a null or empty LastName gives just the first name.
            model.FullName = (model.FirstName + " " + model.LastName).Trim();
            // The card type's text is looked up in the "CreditCardType" records by id, and no
            // match leaves it null.
            model.CreditCardType = BackendStore.List<JObject>("CreditCardType").Where(t => (int)t["CreditCardTypeId"] == model.CreditCardTypeId).Select(t => (string)t["CreditCardType"]).FirstOrDefault();
            BackendStore.Save("BillingProfile", model);
            return DatabaseController.Answer(true, Localizer.T("add-profile", "ProfileSaved"));
        }

        public ActionResult UsersCreditCard()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListUsersCreditCard(int? id, string userName, int currentPage = 1, string sortBy = "UserName", string sortOrder = "asc", int creditCardTypeId = 0, int userId = 0)
        {
            // One user's (User/BillingProfiles as a page), else the owner's users'.
            var users = userId > 0 && (userId == SessionObjects.LoginedUserId || IsBelow(userId)) ? new List<int> { userId } : Children(Me).Select(u => u.UserId).ToList();
            // Further filters apply: the exact profile id, the card type (0 means any) and a
            // case-insensitive substring of the profile's stored UserName.
            var profiles = BackendStore.List<BillingProfileModel>("BillingProfile").Where(p => users.Contains(p.UserId) && (id == null || p.BillingProfileId == id) && (creditCardTypeId == 0 || p.CreditCardTypeId == creditCardTypeId)
                && (string.IsNullOrEmpty(userName) || (p.UserName ?? "").IndexOf(userName, StringComparison.OrdinalIgnoreCase) >= 0));
            var model = new BillingProfilesModel();
            model.BillingProfiles = ListPage.Of(model, profiles, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        /// <summary>Turns a user's card on or off.</summary>
        [HttpPost]
        public ActionResult ActivateDeactivateCard(int billingProfileId)
        {
            var profile = BackendStore.Get<BillingProfileModel>("BillingProfile", billingProfileId);
            // Only cards of users below the owner pass, so the signed-in user's own cards are
            // refused.
            if (profile == null || Child(profile.UserId) == null)
            {
                return Json(new { ErrorDescription = Localizer.T("user-manager", "NoSuchCard") });
            }
            // Only the flipped IsEnabled is passed to RecordUpdate.Of.
            RecordUpdate.Of("BillingProfile", billingProfileId, new { IsEnabled = !profile.IsEnabled });
            return Json(new { ErrorDescription = "" });
        }

        public ActionResult EnableDisableUser(int userId)
        {
            var user = Child(userId);
            return user == null ? (ActionResult)HttpNotFound() : PartialView(user);
        }

        /// <summary>Disables an enabled user in the way DisableUser names; enables a disabled one.</summary>
        [HttpPost]
        public ActionResult EnDisableUser(int userId, string disableUser)
        {
            var user = Child(userId);
            if (user == null)
            {
                return HttpNotFound();
            }
            // IsDisabled is an int: 0 means enabled, and any other value counts as disabled and is
            // re-enabled here.
            var disable = user.IsDisabled == 0;
            // Disabling stores the posted DisableUser mode, or "restrictpanelaccess" when none is
            // posted, and enabling sets it back to null.
            RecordUpdate.Of("User", userId, new { IsDisabled = disable ? 1 : 0, DisableUser = disable ? disableUser ?? "restrictpanelaccess" : null });
            // The reply is plain text, not JSON.
            return Content(Localizer.T("user-manager", disable ? "UserDisabled" : "UserEnabled"));
        }

        /// <summary>The description the user dashboard's basic detail popover edits.</summary>
        [HttpPost]
        public ActionResult EditUserDetail(int userId, string description)
        {
            if (Child(userId) == null)
            {
                return HttpNotFound();
            }
            RecordUpdate.Of("User", userId, new { Description = description });
            return Json(new { IsSuccess = true, ErrorDetails = Localizer.T("user-dashboard", "DetailsSaved") });
        }

        public ActionResult TerminateUserIndex()
        {
            ViewBag.ReportDisplayName = Localizer.T("user-manager", "TerminateUsers");
            return View(new TemplateModel());
        }

        /// <summary>The owner's users with their billing summary, to choose whom to terminate.</summary>
        public ActionResult TerminateUserList(int? id, int currentPage = 1, string sortBy = "UserName", string sortOrder = "asc")
        {
            // Shows the billing reports of the owner's direct users only, and id narrows them to
            // one user.
            var users = Children(Me).Select(u => u.UserId).ToList();
            var reports = BackendStore.List<BillingReportModel>("BillingReport").Where(r => users.Contains(r.UserId) && (id == null || r.UserId == id));
            var model = new BillingReportsModel();
            model.BillingReports = ListPage.Of(model, reports, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult DeleteUser(int userId)
        {
            if (Child(userId) == null)
            {
                return Json(new { ErrorDescription = Localizer.T("user-manager", "NoSuchUser") });
            }
            // A user that still has users of its own cannot be deleted until those are gone.
            if (Children(userId).Any())
            {
                return Json(new { ErrorDescription = Localizer.T("user-manager", "UserHasUsers") });
            }
            BackendStore.Delete("User", userId);
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>Asks the backend to mail the user a new password: it keeps the request as a "PasswordMail" record.</summary>
        [HttpPost]
        public ActionResult SendPassword(int? userId, string userName)
        {
            // Looks up by id, or by exact user name only when no id is given, and the match must
            // be below the owner.
            var user = BackendStore.List<UserModel>("User").FirstOrDefault(u => (u.UserId == userId || (userId == null && u.UserName == userName)) && IsBelow(u.UserId));
            if (user == null || string.IsNullOrEmpty(user.EmailAddress))
            {
                return Json(new { ErrorDescription = Localizer.T("user-manager", "NoEmailAddress") });
            }
            // The request is stored as a raw JObject holding the user's id and address and the
            // requester's name.
            BackendStore.Save("PasswordMail", new JObject { { "UserId", user.UserId }, { "EmailAddress", user.EmailAddress }, { "RequestedBy", SessionObjects.UserName } });
            return Json(new { ErrorDescription = "" });
        }

        /// <summary>Signs the session in as one of the owner's users.</summary>
        [HttpPost]
        public ActionResult AutoLogin(int userId)
        {
            var user = Child(userId);
            // Users with a non-zero IsDisabled, and users not below the owner, cannot be signed
            // into.
            if (user == null || user.IsDisabled != 0)
            {
                return Json(new { ErrorDescription = Localizer.T("user-manager", "CannotLogin") });
            }
            SessionObjects.SignIn(userId);
            // Url sends the client to the Home index once the session has switched.
            return Json(new { ErrorDescription = "", Url = Url.Action("Index", "Home") });
        }

        public ActionResult AssignOrganizations(int userId)
        {
            var user = Child(userId);
            if (user == null)
            {
                return HttpNotFound();
            }
            // The user's current organization assignments go to the view through ViewBag, with the
            // user as the model.
            ViewBag.Organizations = new UserOrganizationsListModel { UserOrganizations = BackendStore.List<UserOrganizationModel>("UserOrganization").Where(o => o.UserId == userId).ToList() };
            return PartialView("AssignOrganizations", user);
        }

        /// <summary>The users below the signed-in owner, at every level, whose name holds the typed term, for the user autocompletes ({ id, label, value }).</summary>
        public ActionResult GetAllUsers(string term)
        {
            // Scans all users and keeps those below the owner at any depth, while Children goes
            // only one level down.
            var users = BackendStore.List<UserModel>("User").Where(u => IsBelow(u.UserId) && (string.IsNullOrEmpty(term) || (u.UserName ?? "").IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0));
            return Json(users.Select(u => new { id = u.UserId, label = u.UserName, value = u.UserName }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The user below the signed-in owner whose name is typed in full, for an owner typed without picking it: { UserId }, or { InvalidUser = 1 } where there is none.</summary>
        public ActionResult CheckUserExistence(string userName)
        {
            var user = BackendStore.List<UserModel>("User").FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase) && IsBelow(u.UserId));
            return Json(user == null ? (object)new { InvalidUser = 1 } : new { user.UserId }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>Replaces the user's organizations with the posted "id | sub-OU" pairs of the signed-in owner's and its users' organizations.</summary>
        [HttpPost]
        public ActionResult AssignExgOrganizations(int userId, string[] organizationData)
        {
            if (Child(userId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("user-manager", "NoSuchUser") });
            }
            // The posted ids may name only these organizations, and ids outside them are skipped.
            var organizations = OwnerScope.Organizations<JObject>();
            // All existing assignments are deleted before any new one is saved, so an empty or
            // null post clears them all.
            foreach (var old in BackendStore.List<UserOrganizationModel>("UserOrganization").Where(o => o.UserId == userId))
            {
                BackendStore.Delete("UserOrganization", old.UserOrganizationId);
            }
            foreach (var pair in (organizationData ?? new string[0]).Select(d => d.Split('|')))
            {
                int organizationId;
                // Each entry splits on '|', so "12 | Sales" gives id 12 and sub-OU "Sales". A
                // non-numeric or unknown id is skipped, and an entry without '|' gets an empty
                // sub-OU.
                var organization = int.TryParse(pair[0].Trim(), out organizationId) ? organizations.FirstOrDefault(o => (int)o["OrganizationId"] == organizationId) : null;
                if (organization != null)
                {
                    // When the raw record lacks them, SystemName falls back to OrganizationName,
                    // and DisplayName to OrganizationName and then SystemName.
                    BackendStore.Save("UserOrganization", new UserOrganizationModel
                    {
                        UserId = userId, OrganizationId = organizationId, SystemName = (string)(organization["SystemName"] ?? organization["OrganizationName"]),
                        DisplayName = (string)(organization["DisplayName"] ?? organization["OrganizationName"] ?? organization["SystemName"]), SubOu = pair.Length > 1 ? pair[1].Trim() : ""
                    });
                }
            }
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("add-exgdomain", "OrganizationsAssigned") });
        }
    }
}
