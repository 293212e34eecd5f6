/*
 * Backs the Skype server admin screens: policy pages of each kind, line URIs, XMPP federated
 * partners, policy profiles, and the pools and application services assigned to a user. Every
 * policy kind shares the "SkypePolicy" record type and is told apart by PolicyType and
 * SkypeServerRoleId through Policies<T>. Per-server lists such as pools, PSTN usages, time zones
 * and services come from "SkypeServerRole" records through Server. Index actions build a page
 * shell with the server picker. List actions return paged partials that take the server id as
 * serverRoleId or, when that is 0, under a second parameter name. Create and edit posts for
 * policies all go through SavePolicy and answer with a JSON error code and a localized message.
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
using BRARENEX.Web.Models.User;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The user policies, line URIs, federated partners and pool assignments of the Skype servers.</summary>
    public class SkypeServerController : Controller
    {
        /// <summary>
        /// Single record type for every policy kind; the PolicyType value inside each record
        /// separates Voice, Conferencing, Pin and the rest.
        /// </summary>
        private const string PolicyRecord = "SkypePolicy";
        /// <summary>
        /// Record type of the Skype servers; its ids are the serverRoleId values that the other
        /// actions take.
        /// </summary>
        private const string ServerRecord = "SkypeServerRole";

        /// <summary>
        /// Each index passes a fresh, empty model of its kind so the view receives the matching
        /// type; PolicyIndex adds the menu buttons and the server picker.
        /// </summary>
        public ActionResult ManageSkypeVoicePoliciesIndex() { return PolicyIndex(new VoicePolicyModel(), null); }
        public ActionResult ManageSkypeConferencingPoliciesIndex() { return PolicyIndex(new ConferencingPolicyModel(), null); }
        public ActionResult ManageSkypePersistantChatPoliciesIndex() { return PolicyIndex(new PersistentChatPolicyModel(), null); }
        public ActionResult ManageSkypeLocationPoliciesIndex() { return PolicyIndex(new LocationPolicyModel(), null); }
        public ActionResult ManageSkypeExternalAccessPoliciesIndex() { return PolicyIndex(new ExternalAccessPolicyModel(), null); }
        public ActionResult ManageSkypeArchivingPoliciesIndex() { return PolicyIndex(new PersistentChatPolicyModel(), null); }
        public ActionResult ManageSkypePinPoliciesIndex() { return PolicyIndex(new PinPolicyModel(), null); }
        /// <summary>
        /// Only this page names its view, by a path under the SkypeServer area; the others use the
        /// view named after the action.
        /// </summary>
        public ActionResult ManageSkypeMobilityPoliciesIndex() { return PolicyIndex(new MobilityPolicyModel(), "~/Areas/SkypeServer/Views/ManageSkypeMobilityPolicies/Index.cshtml"); }

        public ActionResult LineUriIndex()
        {
            ViewBag.SkypeServers = ServerOptions();
            return View(new TemplateModel());
        }

        /// <summary>The user policy pages (the side menu's items under User Policies), the policy pages' way back.</summary>
        public ActionResult SkypeUserPoliciesIndex() { return PolicyIndex(new SkypePolicyModel(), null); }

        public ActionResult ManageXmppFederatedPartnersIndex()
        {
            ViewBag.SkypeServers = ServerOptions();
            return View(new TemplateModel());
        }

        public ActionResult ListXmppFederatedPartners(int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new SkypeXmppFederatedPartnersListModel { SkypeServerRoleId = serverRoleId };
            // Only partners of the chosen server are kept, so with the default 0 the list holds
            // only records whose server id is 0.
            var partners = BackendStore.List<SkypeXmppFederatedPartnersModel>("SkypeXmppFederatedPartner").Where(p => p.SkypeServerRoleId == serverRoleId);
            model.Partners = ListPage.Of(model, partners, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult ListSkypeVoicePolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // The server id is serverRoleId when positive, else id, so both ?serverRoleId=3 and
            // ?id=3 list server 3's Voice policies. The script and action names reach the shared
            // ListSkypePolicies partial through ViewBag in PolicyList.
            return PolicyList("Voice", "SkypeVoicePolicy", "ListSkypeVoicePolicies", serverRoleId > 0 ? serverRoleId : id, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListSkypeLocationPolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            return PolicyList("Location", "SkypeLocationPolicy", "ListSkypeLocationPolicies", serverRoleId > 0 ? serverRoleId : id, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListSkypeExternalAccessPolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            return PolicyList("ExternalAccess", "SkypeExternalAccessPolicy", "ListSkypeExternalAccessPolicies", serverRoleId > 0 ? serverRoleId : id, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListSkypeArchivingPolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            return PolicyList("Archiving", "SkypeArchivingPolicy", "ListSkypeArchivingPolicies", serverRoleId > 0 ? serverRoleId : id, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListSkypeMobilityPolicies(int selectedSkypeServer = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // Mobility takes its fallback id as selectedSkypeServer rather than id; the
            // positive-serverRoleId-first rule is the same.
            return PolicyList("Mobility", "SkypeMobilityPolicy", "ListSkypeMobilityPolicies", serverRoleId > 0 ? serverRoleId : selectedSkypeServer, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListSkypePinPolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            return PolicyList("Pin", "SkypePinPolicy", "ListSkypePinPolicies", serverRoleId > 0 ? serverRoleId : id, currentPage, sortBy, sortOrder);
        }

        public ActionResult ListSkypePersistantChatPolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // Persistent chat and conferencing use their own list models and views instead of the
            // shared ListSkypePolicies partial, but read from the same policy records through
            // Policies<T>.
            var model = new PersistentChatPolicyListModel { SkypeServerRoleId = serverRoleId > 0 ? serverRoleId : id };
            model.PersistentChatPolicy = ListPage.Of(model, Policies<PersistentChatPolicyModel>("PersistentChat", model.SkypeServerRoleId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult ListSkypeConferencingPolicies(int id = 0, int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ConferencingPolicyListModel { SkypeServerRoleId = serverRoleId > 0 ? serverRoleId : id };
            model.ConferencingPolicy = ListPage.Of(model, Policies<ConferencingPolicyModel>("Conferencing", model.SkypeServerRoleId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult CreateSkypeVoicePolicy(int serverRoleId = 0)
        {
            // Puts the server select list, with this server preselected, in ViewBag before the
            // form renders.
            ServerList(serverRoleId);
            return PartialView(new VoicePolicyModel { SkypeServerRoleId = serverRoleId });
        }

        [HttpPost]
        public ActionResult CreateSkypeVoicePolicy(VoicePolicyModel policy)
        {
            // isNew true makes SavePolicy refuse a name already used by a Voice policy on the same
            // server.
            return SavePolicy("Voice", policy, true);
        }

        public ActionResult EditSkypeVoicePolicy(int serverRoleId, string name)
        {
            // Finds the policy by kind, server and name; an unknown name answers 404 instead of
            // showing an empty form.
            return PolicyForm<VoicePolicyModel>("Voice", serverRoleId, name, null);
        }

        [HttpPost]
        public ActionResult EditSkypeVoicePolicy(VoicePolicyModel policy)
        {
            // isNew false means the named policy must already exist, and fields the form does not
            // post keep their stored values.
            return SavePolicy("Voice", policy, false);
        }

        public ActionResult CreateSkypeConferencingPolicy(int serverRoleId = 0)
        {
            ServerList(serverRoleId);
            return PartialView(new ConferencingPolicyModel { SkypeServerRoleId = serverRoleId });
        }

        [HttpPost]
        public ActionResult CreateSkypeConferencingPolicy(ConferencingPolicyModel policy)
        {
            return SavePolicy("Conferencing", policy, true);
        }

        public ActionResult EditSkypeConferencingPolicy(int serverRoleId, string name)
        {
            return PolicyForm<ConferencingPolicyModel>("Conferencing", serverRoleId, name, null);
        }

        [HttpPost]
        public ActionResult EditSkypeConferencingPolicy(ConferencingPolicyModel policy)
        {
            return SavePolicy("Conferencing", policy, false);
        }

        public ActionResult CreateSkypeLocationPolicy(int serverRoleId = 0)
        {
            ServerList(serverRoleId);
            // Conference mode choices for the location form. Value is what the form posts, and
            // Text is the localized label.
            ViewBag.ConferenceMode = new List<SelectListItem>
            {
                new SelectListItem { Value = "OneWay", Text = Localizer.T("manage-slp", "conference-mode-oneway") },
                new SelectListItem { Value = "TwoWay", Text = Localizer.T("manage-slp", "conference-mode-twoway") }
            };
            return PartialView(new LocationPolicyModel { SkypeServerRoleId = serverRoleId });
        }

        [HttpPost]
        public ActionResult CreateSkypeLocationPolicy(LocationPolicyModel policy)
        {
            return SavePolicy("Location", policy, true);
        }

        /// <summary>The form of the policy kinds that have no form of their own (name and description).</summary>
        public ActionResult CreateSkypePolicy(string policyType, int serverRoleId = 0)
        {
            ServerList(serverRoleId);
            // One shared form serves every kind that has no form of its own. PolicyType travels
            // inside the model, so SaveSkypePolicy knows which kind to check and save.
            return PartialView("SkypePolicyForm", new SkypePolicyModel { PolicyType = policyType, SkypeServerRoleId = serverRoleId });
        }

        public ActionResult EditSkypePolicy(string policyType, int serverRoleId, string name)
        {
            return PolicyForm<SkypePolicyModel>(policyType, serverRoleId, name, "SkypePolicyForm");
        }

        [HttpPost]
        public ActionResult SaveSkypePolicy(SkypePolicyModel policy, bool isNew = false)
        {
            // Both the kind and isNew come from the post. The posted PolicyType decides which
            // policies the name is checked against.
            return SavePolicy(policy.PolicyType, policy, isNew);
        }

        [HttpPost]
        public ActionResult DeleteSkypePolicy(string policyType, int serverRoleId, string name)
        {
            // Policies are addressed by kind, server and name, and the store id is looked up here.
            // The same name can therefore exist on two servers without conflict.
            var policy = Policies<SkypePolicyModel>(policyType, serverRoleId).FirstOrDefault(p => p.Name == name);
            if (policy == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("skype-policy", "PolicyNotFound") });
            }
            BackendStore.Delete(PolicyRecord, policy.SkypePolicyId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("skype-policy", "PolicyDeleted") });
        }

        /// <summary>The PSTN usages of the server as check boxes; in an edit, those of the policy are checked.</summary>
        public ActionResult ListPstnUsage(int serverRoleId, string type, bool isEdit = false, string policyName = null)
        {
            // The named Voice policy is looked up only when editing; a create, or a name that
            // isn't found, leaves every box unchecked.
            var policy = isEdit ? Policies<VoicePolicyModel>("Voice", serverRoleId).FirstOrDefault(p => p.Name == policyName) : null;
            // A type of "custom" picks the policy's CustomPstnUsages; any other value picks
            // PstnUsages. FieldName below follows the same choice, so the posted check boxes bind
            // back to the list they came from.
            var chosen = policy == null ? null : type == "custom" ? policy.CustomPstnUsages : policy.PstnUsages;
            ViewBag.FieldName = type == "custom" ? "CustomPstnUsages" : "PstnUsages";
            ViewBag.Chosen = chosen ?? new List<string>();
            // The model is every PSTN usage of the server; a server with no usages, or an unknown
            // id, gives an empty list.
            return PartialView(Server(serverRoleId).PstnUsages ?? new List<string>());
        }

        public ActionResult GetPSTNUsage(int serverRoleId, string pre)
        {
            // Prefix filter for autocomplete: pre "lo" keeps "Local" and "Long Distance", ignoring
            // case, and an empty prefix keeps all. The result is wrapped under the key d in the
            // JSON.
            var usages = (Server(serverRoleId).PstnUsages ?? new List<string>()).Where(u => string.IsNullOrEmpty(pre) || u.StartsWith(pre, StringComparison.OrdinalIgnoreCase));
            return Json(new { d = usages.ToList() }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetServerTimeZones(int serverRoleId = 0, int serverId = 0)
        {
            // Accepts the server id under either name, preferring serverRoleId when it is
            // positive.
            var zones = Server(serverRoleId > 0 ? serverRoleId : serverId).TimeZones ?? new List<string>();
            return Json(zones.Select(z => new AyncComboboxDataOptionModel { Value = z, DisplayName = z }).ToList(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetServerApplicationServices(int serverRoleId = 0)
        {
            var services = Server(serverRoleId).ApplicationServices ?? new List<string>();
            return Json(services.Select(s => new AyncComboboxDataOptionModel { Value = s, DisplayName = s }).ToList(), JsonRequestBehavior.AllowGet);
        }

        /// <summary>The policy profiles screen (User Policies › Policy Profiles): a server's profiles, which a Skype user's settings pick.</summary>
        public ActionResult ManageSkypePolicyProfilesIndex()
        {
            ViewBag.SkypeServers = ServerOptions();
            return View(new TemplateModel());
        }

        public ActionResult ListAllSkypePolicyProfiles(int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new SkypePolicyProfileListModel { ServerRoleId = serverRoleId };
            // Only profiles whose ServerRoleId matches are listed; paging and sorting are left to
            // ListPage.Of.
            var profiles = BackendStore.List<SkypePolicyProfileModel>("SkypePolicyProfile").Where(p => p.ServerRoleId == serverRoleId);
            model.SkypePolicyProfiles = ListPage.Of(model, profiles, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult RenameSkypePolicyProfile(int skypePolicyProfileId, string profileName)
        {
            var profile = BackendStore.Get<SkypePolicyProfileModel>("SkypePolicyProfile", skypePolicyProfileId);
            // A missing profile and a blank new name both get the same ProfileNameRequired answer,
            // and nothing is written.
            if (profile == null || string.IsNullOrWhiteSpace(profileName))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("skypepolicyprofile", "ProfileNameRequired") });
            }
            // Passes only the trimmed ProfileName as the change for this record.
            RecordUpdate.Of("SkypePolicyProfile", skypePolicyProfileId, new { ProfileName = profileName.Trim() });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("skypepolicyprofile", "ProfileSaved") });
        }

        [HttpPost]
        public ActionResult DeleteSkypePolicyProfile(int skypePolicyProfileId)
        {
            BackendStore.Delete("SkypePolicyProfile", skypePolicyProfileId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("skypepolicyprofile", "ProfileDeleted") });
        }

        public ActionResult ListAllLineUri(int serverRoleId = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new LineUriListModel { ServerRoleId = serverRoleId };
            var uris = BackendStore.List<LineUriModel>("LineUri").Where(u => u.ServerRoleId == serverRoleId);
            model.LineUris = ListPage.Of(model, uris, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddLineURI(int serverRoleId = 0)
        {
            // The form shows the server by name; an unknown id shows whatever name the empty
            // server model holds.
            ViewBag.ServerName = Server(serverRoleId).ServerName;
            return PartialView(new LineUriModel { ServerRoleId = serverRoleId });
        }

        /// <summary>Adds the line URI; with a bulk limit, every URI from its last three digits up to the limit.</summary>
        [HttpPost]
        public ActionResult AddLineURI(LineUriModel model)
        {
            if (!ModelState.IsValid)
            {
                // The server name is set again because ViewBag doesn't survive between the GET and
                // the POST.
                ViewBag.ServerName = Server(model.ServerRoleId).ServerName;
                return PartialView(model);
            }
            var uris = new List<string> { model.LineURI };
            // Takes at most the last three trailing digits. For "tel:+1555010" the reversed digit
            // run is "0105551", Take(3) gives "010", and reversing restores "010". For "tel:+15"
            // only "5" is found, which is too short for a range.
            var digits = new string(model.LineURI.Reverse().TakeWhile(char.IsDigit).Take(3).Reverse().ToArray());
            // The bulk range runs only when a limit is given and the URI ends in at least three
            // digits; otherwise just the single URI is added.
            if (model.BulkLimit.HasValue && digits.Length == 3)
            {
                var head = model.LineURI.Substring(0, model.LineURI.Length - 3);
                // Counts from one past the given number up to the limit inclusive, padded to three
                // digits. "tel:+1555010" with limit 12 adds "tel:+1555011" and "tel:+1555012". A
                // limit at or below the start adds nothing, and values above 999 print as four
                // digits.
                for (var n = int.Parse(digits) + 1; n <= model.BulkLimit.Value; n++)
                {
                    uris.Add(head + n.ToString("D3"));
                }
            }
            // URIs already stored on any server are skipped, so re-submitting a range only fills
            // the gaps. The new list can't repeat itself because n only rises.
            var existing = BackendStore.List<LineUriModel>("LineUri").Select(u => u.LineURI).ToList();
            foreach (var uri in uris.Where(u => !existing.Contains(u)))
            {
                BackendStore.Save("LineUri", new LineUriModel { ServerRoleId = model.ServerRoleId, LineURI = uri });
            }
            // Answers with script text that calls Layout.CloseModelDialog and
            // SkypeLineURIs.Refresh, rather than the JSON that the other posts return.
            return Content("<script>Layout.CloseModelDialog(); SkypeLineURIs.Refresh();</script>");
        }

        [HttpPost]
        public ActionResult DeleteLineURI(int lineUriId)
        {
            BackendStore.Delete("LineUri", lineUriId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("line-uris", "LineURIDeleted") });
        }

        public ActionResult CreateXmppFederatedPartners(int serverRoleId = 0)
        {
            ServerList(serverRoleId);
            // Starts the form with an empty domain list instead of null.
            return PartialView(new SkypeXmppFederatedPartnersModel { SkypeServerRoleId = serverRoleId, AdditionalDomains = new List<string>() });
        }

        [HttpPost]
        public ActionResult CreateXmppFederatedPartners(SkypeXmppFederatedPartnersModel partner)
        {
            if (!ModelState.IsValid)
            {
                // On failed validation the server list is rebuilt and the domain list is made
                // non-null before the form is shown again.
                ServerList(partner.SkypeServerRoleId);
                partner.AdditionalDomains = partner.AdditionalDomains ?? new List<string>();
                return PartialView(partner);
            }
            // Blank and whitespace-only domain entries are dropped before saving.
            partner.AdditionalDomains = (partner.AdditionalDomains ?? new List<string>()).Where(d => !string.IsNullOrWhiteSpace(d)).ToList();
            BackendStore.Save("SkypeXmppFederatedPartner", partner);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("manage-sfp", "PartnerCreated") });
        }

        public ActionResult SkypeUsersServerPools(int userId)
        {
            var user = BackendStore.Get<SkypeUserModel>("SkypeUser", userId);
            // One row per pool of the user's server, checked when the user's stored Pools contains
            // it. Pools the user holds that the server no longer lists don't appear.
            var assigned = user.Pools ?? new List<string>();
            var pools = (Server(user.ServerRoleId).Pools ?? new List<string>())
                .Select(p => new SkypeServerPoolModel { ServerRoleId = user.ServerRoleId, UserId = userId, PoolName = p, IsAssigned = assigned.Contains(p) }).ToList();
            return PartialView("SkypeUsersServerPools", new SkypeRegistrarPoolsListModel { ServerRoleId = user.ServerRoleId, UserId = userId, UserName = user.SkypeUserName, Pools = pools });
        }

        [HttpPost]
        public ActionResult AssignServerPools2User(SkypeRegistrarPoolsListModel model)
        {
            // Loads the raw record so that only Pools is replaced and every other stored user
            // field survives the save.
            var user = BackendStore.Get<JObject>("SkypeUser", model.UserId);
            // Only rows posted with IsAssigned true are kept; a post with no rows clears the
            // user's pools.
            user["Pools"] = new JArray((model.Pools ?? new List<SkypeServerPoolModel>()).Where(p => p.IsAssigned).Select(p => p.PoolName));
            BackendStore.Save("SkypeUser", user);
            // Re-renders the assignment partial from the saved record, so the form shows what was
            // actually stored.
            return SkypeUsersServerPools(model.UserId);
        }

        public ActionResult SkypeUsersApplicationServices(int userId)
        {
            var user = BackendStore.Get<SkypeUserModel>("SkypeUser", userId);
            var assigned = user.ApplicationServices ?? new List<string>();
            // Same pattern as the pools: each service of the server, checked when the user's
            // stored list contains it.
            var services = (Server(user.ServerRoleId).ApplicationServices ?? new List<string>())
                .Select(s => new SkypeApplicationServiceModel { ServerRoleId = user.ServerRoleId, UserId = userId, ApplicationServiceName = s, IsAssigned = assigned.Contains(s) }).ToList();
            return PartialView("SkypeUsersApplicationServices", new SkypeApplicationServicesListModel { ServerRoleId = user.ServerRoleId, UserId = userId, UserName = user.SkypeUserName, ApplicationServices = services });
        }

        [HttpPost]
        public ActionResult AssignServerApplicationServices2User(SkypeApplicationServicesListModel model)
        {
            var user = BackendStore.Get<JObject>("SkypeUser", model.UserId);
            // Replaces only ApplicationServices on the raw record, keeping only the rows that were
            // ticked.
            user["ApplicationServices"] = new JArray((model.ApplicationServices ?? new List<SkypeApplicationServiceModel>()).Where(s => s.IsAssigned).Select(s => s.ApplicationServiceName));
            BackendStore.Save("SkypeUser", user);
            return SkypeUsersApplicationServices(model.UserId);
        }

        /// <summary>A policy index page: the server picker and the other policy pages in the crumbs.</summary>
        private ActionResult PolicyIndex(SkypePolicyModel model, string viewName)
        {
            // The top buttons are the menu items whose parent is the "SkypeUserPolicies" entry, in
            // DisplayOrder. If that entry is missing, the list is empty.
            var menu = BackendStore.List<MenuItemModel>("MenuItem");
            var parent = menu.FirstOrDefault(m => m.SystemName == "SkypeUserPolicies");
            // Each item is copied with its Url made application-relative through Url.Content, so a
            // stored "SkypeServer/Voice" resolves under the site's virtual directory.
            ViewBag.TopButtons = menu.Where(m => parent != null && m.ParentMenuItemId == parent.MenuItemId).OrderBy(m => m.DisplayOrder)
                .Select(m => new MenuItemModel { MenuItemId = m.MenuItemId, SystemName = m.SystemName, DisplayName = m.DisplayName, CssClasses = m.CssClasses, Url = Url.Content("~/" + m.Url) }).ToList();
            ViewBag.SkypeServers = ServerOptions();
            // A null view name renders the action's own view; otherwise the named path is used.
            return viewName == null ? View(model) : View(viewName, model);
        }

        private ActionResult PolicyList(string policyType, string script, string action, int serverRoleId, int currentPage, string sortBy, string sortOrder)
        {
            var model = new SkypePolicyListModel { SkypeServerRoleId = serverRoleId };
            // Paging and sorting are left to ListPage.Of, over this server's policies of the given
            // kind.
            model.Policies = ListPage.Of(model, Policies<SkypePolicyModel>(policyType, serverRoleId), currentPage, sortBy, sortOrder);
            // ViewBag carries the kind's script name and list action, so the one shared partial
            // can serve every kind.
            ViewBag.Script = script;
            ViewBag.ListAction = action;
            return PartialView("ListSkypePolicies", model);
        }

        private ActionResult PolicyForm<T>(string policyType, int serverRoleId, string name, string viewName) where T : SkypePolicyModel
        {
            // The type argument only decides which model the view receives; the lookup is the same
            // kind-and-server filter used everywhere else.
            var policy = Policies<T>(policyType, serverRoleId).FirstOrDefault(p => p.Name == name);
            if (policy == null)
            {
                return HttpNotFound();
            }
            // The server list is filled only after the policy is found; a 404 needs no ViewBag.
            ServerList(serverRoleId);
            return viewName == null ? PartialView(policy) : PartialView(viewName, policy);
        }

        /// <summary>Adds a policy (its name is new on the server) or updates the one of that name, keeping what the form does not carry.</summary>
        private ActionResult SavePolicy(string policyType, SkypePolicyModel policy, bool isNew)
        {
            // A blank name is refused before any lookup.
            if (string.IsNullOrWhiteSpace(policy.Name))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("skype-policy", "NameRequired") });
            }
            var existing = Policies<SkypePolicyModel>(policyType, policy.SkypeServerRoleId).FirstOrDefault(p => p.Name == policy.Name);
            // One test covers both cases: a create fails when the name exists, and an edit fails
            // when it doesn't. For example, isNew true with an existing "Default" answers
            // PolicyExists.
            if (isNew == (existing != null))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("skype-policy", isNew ? "PolicyExists" : "PolicyNotFound") });
            }
            // The kind passed by the action overrides whatever PolicyType the form posted.
            policy.PolicyType = policyType;
            // An edit starts from the stored JSON, so properties that the posted model lacks keep
            // their values; a create starts from nothing.
            var record = isNew ? new JObject() : BackendStore.Get<JObject>(PolicyRecord, existing.SkypePolicyId);
            // Posted values overwrite matching properties, and arrays are replaced whole rather
            // than merged. Unticking a PSTN usage therefore really removes it.
            record.Merge(JObject.FromObject(policy), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            // Set after the merge so a posted id can't point the save at another record. A create
            // always saves with 0, and an edit with the id found by name.
            record["SkypePolicyId"] = isNew ? 0 : existing.SkypePolicyId;
            BackendStore.Save(PolicyRecord, record);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("skype-policy", isNew ? "PolicyCreated" : "PolicyUpdated") });
        }

        /// <summary>The role settings' connection test: the backend reaches a Skype server it holds ("SkypeServerRole" with the host name).</summary>
        public ActionResult CheckSkypeServerConnection(string serverIp, string hostName)
        {
            // Reports success exactly when a stored server's name matches hostName.
            return Json(ManagedHosts.Connection(HostServer(hostName) != null), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetRegistrarPools(string serverIp, string hostName)
        {
            var server = HostServer(hostName);
            // An unknown host passes null to ManagedHosts.Options.
            return Json(ManagedHosts.Options(server == null ? null : server.Pools), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetApplicationServices(string serverIp, string hostName)
        {
            var server = HostServer(hostName);
            return Json(ManagedHosts.Options(server == null ? null : server.ApplicationServices), JsonRequestBehavior.AllowGet);
        }

        private static SkypeServerModel HostServer(string hostName)
        {
            // Compares the trimmed host name with each server name, ignoring case; a null or empty
            // host name matches no server.
            return BackendStore.List<SkypeServerModel>(ServerRecord).FirstOrDefault(s => !string.IsNullOrEmpty(hostName) && string.Equals(s.ServerName, hostName.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private static List<T> Policies<T>(string policyType, int serverRoleId) where T : SkypePolicyModel
        {
            // Materialized with ToList, so callers can search the result more than once without
            // re-reading the store.
            return BackendStore.List<T>(PolicyRecord).Where(p => p.PolicyType == policyType && p.SkypeServerRoleId == serverRoleId).ToList();
        }

        public static SkypeServerModel Server(int serverRoleId)
        {
            // An unknown id gives an empty server model instead of null, so callers can read its
            // properties directly; they still guard its lists with ?? fallbacks.
            return BackendStore.Get<SkypeServerModel>(ServerRecord, serverRoleId) ?? new SkypeServerModel();
        }

        public static List<AyncComboboxDataOptionModel> ServerOptions()
        {
            // The role id, as text, is the option value and the server name is the display text.
            return BackendStore.List<SkypeServerModel>(ServerRecord)
                .Select(s => new AyncComboboxDataOptionModel { Value = s.SkypeServerRoleId.ToString(), DisplayName = s.ServerName }).ToList();
        }

        private void ServerList(int serverRoleId)
        {
            // Preselects serverRoleId in the list; 0 or an id with no matching server leaves
            // nothing selected.
            ViewBag.SkypeServerList = new SelectList(BackendStore.List<SkypeServerModel>(ServerRecord), "SkypeServerRoleId", "ServerName", serverRoleId);
        }
    }
}
