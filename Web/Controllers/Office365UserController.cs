/*
 * Serves the screens for an Office 365 organization's users: a sortable, paged user grid, the add
 * and edit form with licences and disabled service plans, Skype Online policy choices, password
 * changes and deletion. Users, subscriptions and policies are BackendStore records under the three
 * type constants, and each action reads and writes them directly. Adding and editing both render
 * through Form, which marks the organization's top-level subscriptions and their plans from the
 * user's stored choices. AddOffice365User reads the ticked boxes back from the raw request form,
 * then recounts how many users hold each subscription.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The users of an Office 365 organization, their licences and Skype Online policies.</summary>
    public class Office365UserController : Controller
    {
        private const string Type = "O365User";
        private const string SubscriptionType = "O365Subscription";
        private const string PolicyType = "SkypeOnlinePolicy";

        /// <summary>The organization's users (the mailbox dashboard's "Users" link).</summary>
        public ActionResult Index(int organizationId = 0)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = Office365Records.Organization(organizationId).SystemName;
            return View(new TemplateModel());
        }

        /// <summary>The grid's postback names the organization startPageIndex.</summary>
        public ActionResult ListUsers(int organizationId = 0, int startPageIndex = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // The grid's postback sends the organization as startPageIndex, so a zero
            // organizationId falls back to it; with both zero the grid lists users whose
            // OrganizationId is 0.
            organizationId = organizationId > 0 ? organizationId : startPageIndex;
            ViewBag.OrganizationId = organizationId;
            var model = new O365UsersModel();
            var users = BackendStore.List<Office365UserModel>(Type).Where(u => u.OrganizationId == organizationId).ToList();
            // A user's mailbox is the organization's mailbox at its user name, where the records hold one.
            var mailboxes = BackendStore.List<Models.Exchange.ExgMailboxModel>("Mailbox").Where(m => m.OrganizationId == organizationId).ToList();
            // The match on the address is exact and case-sensitive; FirstOrDefault leaves
            // MailboxId 0 where no mailbox carries the user's name.
            users.ForEach(u => u.MailboxId = mailboxes.Where(m => m.EmailAddress == u.UserName).Select(m => m.MailboxId).FirstOrDefault());
            model.Users = ListPage.Of(model, users, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult GetSubscriptionUsersList(int subscriptionId = 0)
        {
            ViewBag.UsersList = BackendStore.List<Office365UserModel>(Type).Where(u => u.UserSubscriptions != null && u.UserSubscriptions.Contains(subscriptionId)).ToList();
            return PartialView(new O365UsersModel());
        }

        public ActionResult AddUser(int organizationId = 0, int o365UserId = 0)
        {
            // An id that loads nothing gives a new user in the given organization with IsUpdate
            // false, so the form adds rather than edits.
            var user = o365UserId > 0 ? BackendStore.Get<Office365UserModel>(Type, o365UserId) : null;
            var model = user ?? new Office365UserModel { OrganizationId = organizationId };
            model.IsUpdate = user != null;
            return Form(model);
        }

        private ActionResult Form(Office365UserModel model)
        {
            var organization = Office365Records.Organization(model.OrganizationId);
            var nonCsp = !Office365Records.IsCsp(organization);
            ViewBag.Provider = nonCsp ? "office365noncsp" : "office365csp";
            model.OrganizationName = organization.SystemName;
            var chosen = model.UserSubscriptions ?? new List<int>();
            var disabled = model.ServicePlansToDisable ?? new List<string>();
            model.SelectedSubscriptions = Subscriptions(model.OrganizationId);
            foreach (var subscription in model.SelectedSubscriptions)
            {
                subscription.IsSelected = chosen.Contains(subscription.O365SubscriptionId);
                foreach (var plan in subscription.ServicePlans ?? new List<O365ServicePlanModel>())
                {
                    // A disabled plan is keyed by subscription id and service name joined by a
                    // bar: plan EXCHANGE of subscription 7 is "7|EXCHANGE". The same service can
                    // therefore be off under one subscription and on under another.
                    plan.IsDisabled = disabled.Contains(subscription.O365SubscriptionId + "|" + plan.ServiceName);
                }
            }
            return PartialView("AddUser", model);
        }

        private static List<O365SubscriptionModel> Subscriptions(int organizationId)
        {
            // Only top-level subscriptions that have not been upgraded are offered, so child or
            // upgraded ones never appear in the form or in the recount.
            return BackendStore.List<O365SubscriptionModel>(SubscriptionType).Where(s => s.OrganizationId == organizationId && s.ParentSubscriptionId == 0 && !s.IsUpgraded).ToList();
        }

        /// <summary>Creates or updates the user; the checked licences come as UserSubscriptions (subscription ids, or resource ids with a CSP provider).</summary>
        [HttpPost]
        public ActionResult AddOffice365User(Office365UserModel posted)
        {
            // An update changes only the stored record's licences, disabled plans and, when
            // flagged, its usage location; posted names and passwords are not copied onto it.
            var user = posted.IsUpdate ? BackendStore.Get<Office365UserModel>(Type, posted.O365UserId) : null;
            if (!posted.IsUpdate)
            {
                if (string.IsNullOrWhiteSpace(posted.DisplayName)) ModelState.AddModelError("DisplayName", Localizer.T("add-office365user", "DisplayNameRequired"));
                if (string.IsNullOrWhiteSpace(posted.UserName) || string.IsNullOrEmpty(posted.MailDomainName)) ModelState.AddModelError("UserName", Localizer.T("add-office365user", "UserNameRequired"));
                if (string.IsNullOrEmpty(posted.Password) || posted.Password != posted.ConfirmPassword) ModelState.AddModelError("ConfirmPassword", Localizer.T("add-office365user", "PasswordMismatch"));
                var userName = (posted.UserName ?? "").Trim() + "@" + posted.MailDomainName;
                if (BackendStore.List<Office365UserModel>(Type).Any(u => u.UserName == userName)) ModelState.AddModelError("UserName", Localizer.T("add-office365user", "UserExists"));
                user = new Office365UserModel { OrganizationId = posted.OrganizationId, DisplayName = posted.DisplayName, UserName = userName, FirstName = posted.FirstName, LastName = posted.LastName, MailDomainName = posted.MailDomainName, IsProvisioningEnabled = true };
            }
            // Errors collect across all the checks, so the form comes back with every message; an
            // update whose user no longer exists also returns to the form. The password is cleared
            // so the re-rendered form does not echo it.
            if (user == null || !ModelState.IsValid)
            {
                posted.Password = null;
                return Form(posted);
            }
            var subscriptions = Subscriptions(user.OrganizationId);
            var nonCsp = !Office365Records.IsCsp(Office365Records.Organization(user.OrganizationId));
            // Values that do not parse become 0.
            var checkedIds = (Request.Form.GetValues("UserSubscriptions") ?? new string[0]).Select(v => { int id; int.TryParse(v, out id); return id; });
            // With a CSP provider the boxes carry each subscription's ResourceId, otherwise its
            // O365SubscriptionId. Either way the stored list holds subscription ids, and ticked
            // values that match no offered subscription are dropped.
            user.UserSubscriptions = subscriptions.Where(s => checkedIds.Contains(nonCsp ? s.O365SubscriptionId : s.ResourceId)).Select(s => s.O365SubscriptionId).ToList();
            // The plans arrive under the bracketed array name, in the "id|service" form that Form
            // reads back.
            user.ServicePlansToDisable = (Request.Form.GetValues("ServicePlansToDisable[]") ?? new string[0]).ToList();
            if (posted.IsUpdate && posted.IsUsageLocationUpdated)
            {
                user.UsageLocation = posted.UsageLocation;
            }
            user = BackendStore.Save(Type, user);
            var users = BackendStore.List<Office365UserModel>(Type);
            // ConsumedQuantity is recounted from all stored users after the save, so it includes
            // this user's new choices. IsSelected is cleared before saving so the form's selection
            // flag is not kept on the subscription.
            foreach (var subscription in subscriptions)
            {
                subscription.ConsumedQuantity = users.Count(u => u.UserSubscriptions != null && u.UserSubscriptions.Contains(subscription.O365SubscriptionId));
                subscription.IsSelected = false;
                BackendStore.Save(SubscriptionType, subscription);
            }
            return DatabaseController.Answer(true, Localizer.T("add-office365user", "UserSaved"));
        }

        public ActionResult GetCountries()
        {
            var countries = BackendStore.List<AyncComboboxDataOptionModel>("Country");
            return Json(countries, JsonRequestBehavior.AllowGet);
        }

        public ActionResult EditOffice365SkypeUserAdvancedSettings(int o365UserId = 0)
        {
            var user = BackendStore.Get<Office365UserModel>(Type, o365UserId) ?? new Office365UserModel();
            var policies = BackendStore.List<SkypeOnlinePolicyModel>(PolicyType);
            // Builds the choices for one policy kind: the policy named in the user's SkypePolicies
            // for that kind is marked selected, and a missing or empty name selects none. A kind
            // with no policies gives null rather than an empty model.
            System.Func<string, SkypeOnlinePoliciesModel> of = kind =>
            {
                var list = policies.Where(p => p.PolicyType == kind).ToList();
                string current = null;
                if (user.SkypePolicies != null) user.SkypePolicies.TryGetValue(kind, out current);
                list.ForEach(p => p.IsSelected = !string.IsNullOrEmpty(current) && p.Name == current);
                return list.Count == 0 ? null : new SkypeOnlinePoliciesModel { Policies = list };
            };
            return PartialView(new SkypeOnlineUserPoliciesListModel
            {
                O365UserId = user.O365UserId, O365UserName = user.UserName, OrganizationId = user.OrganizationId,
                ConferencingPolicies = of("ConferencingPolicies"), ExternalAccessPolicies = of("ExternalAccessPolicies"), MobilityPolicies = of("MobilityPolicies"), ClientPolicies = of("ClientPolicies"),
                VoicePolicies = of("VoicePolicies"), DialPlanPolicies = of("DialPlanPolicies"), BroadcastMeetingPolicies = of("BroadcastMeetingPolicies"), OnlineDialOutPolicies = of("OnlineDialOutPolicies")
            });
        }

        /// <summary>Grants the user the policy chosen for one kind (an empty name: automatic).</summary>
        [HttpPost]
        public ActionResult UpdateSkypeUserPolicy(int userId, string policyName, string policyValue)
        {
            var user = BackendStore.Get<Office365UserModel>(Type, userId);
            if (user == null || string.IsNullOrEmpty(policyName))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("edit-skypeuser", "UserNotFound") });
            }
            user.SkypePolicies = user.SkypePolicies ?? new Dictionary<string, string>();
            // policyName is the kind key that the edit form reads and policyValue the chosen
            // policy's name; a null value is stored as empty, which the form shows as no
            // selection.
            user.SkypePolicies[policyName] = policyValue ?? "";
            BackendStore.Save(Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("edit-skypeuser", "PolicyUpdated") });
        }

        [HttpPost]
        public ActionResult ChangePassword(int o365UserId, string newPassword)
        {
            // The record is loaded as a raw JObject so PasswordChanged can be set as a plain field
            // beside its others. Unknown users and passwords shorter than eight characters get the
            // same message.
            var user = BackendStore.Get<Newtonsoft.Json.Linq.JObject>(Type, o365UserId);
            if (user == null || string.IsNullOrEmpty(newPassword) || newPassword.Length < 8)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-o365users", "PasswordTooShort") });
            }
            user["PasswordChanged"] = System.DateTime.UtcNow;
            BackendStore.Save(Type, user);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-o365users", "PasswordChanged") });
        }

        [HttpPost]
        public ActionResult DeleteUser(int o365UserId)
        {
            BackendStore.Delete(Type, o365UserId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-o365users", "UserDeleted") });
        }
    }
}
