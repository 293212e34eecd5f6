/*
 * Serves the directory screens of the signed-in owner's organizations. Users, groups, contacts and
 * sub OUs all live in one store type and are told apart by ObjectType, with the sub OU held as a
 * name on each object. Most actions find an object by its distinguished name through
 * ActiveDirectoryRecords.ByDn, then read or rewrite the raw JObject record by its id, so fields
 * outside the typed model survive the save. Most posts answer JSON with ErrorCode 0 or 1. The
 * tree's dialog forms answer through Saved instead, and ChangeObjectPassword answers with a Status
 * flag, so scripts must expect three response shapes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;
using BRARENEX.Web.Models.ExchangeServer;
using BRARENEX.Web.Models.Organizations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The organizations' directories: organizations, sub OUs, the object tree and memberships, trusted directories.</summary>
    public class ActiveDirectoryController : Controller
    {
        /// <summary>
        /// Short alias for the shared store type of all directory objects.
        /// </summary>
        private const string Type = ActiveDirectoryRecords.Type;

        public ActionResult Organizations()
        {
            ViewBag.UserName = "";
            // The stats box shows only when a ResourceStats record for the acting user (the owner,
            // for a sub-admin) has role ACTIVEDIRECTORY.
            ViewBag.ShowStatsSection = BackendStore.List<JObject>("ResourceStats").Any(r => (int?)r["UserId"] == SessionObjects.ConditionLoginedUserId && (string)r["ServerRole"] == "ACTIVEDIRECTORY");
            return View(new TemplateModel());
        }

        public ActionResult ListOrganizations(ActiveDirectoryOrganizationSearchModel search, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // All objects and users are loaded once, and per-organization counts are then taken in
            // memory.
            var objects = BackendStore.List<ActiveDirectoryObjectModel>(Type);
            var users = BackendStore.List<JObject>("User");
            // Filters: a null search returns every organization in scope. Otherwise the owner name
            // must match exactly when given, and the system name must pass
            // AuditLogController.Matches.
            var organizations = OwnerScope.Organizations<JObject>().Select(o => new ActiveDirectoryOrganizationModel
            {
                OrganizationId = (int)o["OrganizationId"],
                SystemName = (string)o["OrganizationName"],
                OwnerName = users.Where(u => (int?)u["UserId"] == (int?)o["OwnerId"]).Select(u => (string)u["UserName"]).FirstOrDefault(),
                DisplayProviders = (string)o["DisplayProviders"],
                ServerName = (string)o["ServerName"],
                TotalAdUsers = objects.Count(a => a.OrganizationId == (int)o["OrganizationId"] && a.ObjectType == "user"),
                TotalAdGroups = objects.Count(a => a.OrganizationId == (int)o["OrganizationId"] && a.ObjectType == "group"),
                TotalAdContacts = objects.Count(a => a.OrganizationId == (int)o["OrganizationId"] && a.ObjectType == "contact")
            }).Where(o => search == null || (string.IsNullOrEmpty(search.OwnerName) || o.OwnerName == search.OwnerName)
                && AuditLogController.Matches(o.SystemName, search.SystemName));
            var model = new ActiveDirectoryOrganizationsModel();
            model.Organizations = ListPage.Of(model, organizations, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddOrganization()
        {
            return PartialView();
        }

        [HttpPost]
        public ActionResult AddOrganization(string organizationName)
        {
            // The name is required and, once trimmed, must not equal any stored organization's
            // name. The check covers all organizations, not only this owner's, and is
            // case-sensitive.
            if (string.IsNullOrWhiteSpace(organizationName) || BackendStore.List<JObject>("Organization").Any(o => (string)o["OrganizationName"] == organizationName.Trim()))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("active-directory-organizations", "OrganizationNameInvalid") });
            }
            // Both OwnerId and UserId take the signed-in user's own id, not the owner a sub-admin
            // acts for.
            BackendStore.Save("Organization", new JObject { ["OrganizationId"] = 0, ["OrganizationName"] = organizationName.Trim(), ["OwnerId"] = SessionObjects.LoginedUserId, ["UserId"] = SessionObjects.LoginedUserId });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-organizations", "OrganizationCreated") });
        }

        [HttpPost]
        public ActionResult DeleteOrganization(int organizationId)
        {
            // Only organizations in the user's scope can be deleted, and only once no directory
            // object refers to them.
            if (OwnerScope.Organization(organizationId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("active-directory-organizations", "OrganizationNotFound") });
            }
            if (BackendStore.List<ActiveDirectoryObjectModel>(Type).Any(o => o.OrganizationId == organizationId))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("active-directory-organizations", "OrganizationNotEmpty") });
            }
            BackendStore.Delete("Organization", organizationId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-organizations", "OrganizationDeleted") });
        }

        public ActionResult OrganizationDashboard(int organizationId)
        {
            var organization = OwnerScope.Organization(organizationId);
            if (organization == null)
            {
                return HttpNotFound();
            }
            // Materialized once so the three counts do not reread the store.
            var objects = BackendStore.List<ActiveDirectoryObjectModel>(Type).Where(o => o.OrganizationId == organizationId).ToList();
            ViewBag.TotalUsers = objects.Count(o => o.ObjectType == "user");
            ViewBag.TotalGroups = objects.Count(o => o.ObjectType == "group");
            ViewBag.TotalContacts = objects.Count(o => o.ObjectType == "contact");
            // The DN goes into ViewBag and is reused as the model's OuPath.
            ViewBag.OrganizationDn = ActiveDirectoryRecords.OrganizationDn(organizationId);
            // A missing ServerRoleId reads as 0.
            return View(new AdTreeviewOrganization
            {
                OrganizationId = organizationId,
                OrganizationName = (string)organization["OrganizationName"],
                ServerRoleId = (int?)organization["ServerRoleId"] ?? 0,
                OuPath = ViewBag.OrganizationDn
            });
        }

        /// <summary>The organization's tree: its sub OUs, each showing its objects on the right.</summary>
        public ActionResult AdTreeview(int organizationId, int serverRoleId = 0, string organizationName = null, string ouPath = null)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.ServerRoleId = serverRoleId;
            // The tree view receives only the sub OU names.
            return PartialView(SubOuList(organizationId).Select(o => o.Name).ToList());
        }

        /// <summary>The sub OUs of one of the signed-in owner's and its users' organizations, for the organization picker's sub-OU lists.</summary>
        public ActionResult OrganizationSubOUList(int organizationId, string role = null)
        {
            // An organization outside scope gives IsSuccess false and no list.
            var found = OwnerScope.Organization(organizationId) != null;
            return Json(new { IsSuccess = found, OrganizationalUnits = found ? SubOuList(organizationId) : null }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult AdObjectsTreeviewRight(int organizationId, string subOuName = null, int serverRoleId = 0)
        {
            ViewBag.ServerRoleId = serverRoleId;
            ViewBag.IsAccessDenied = false;
            // Only objects placed directly in the named sub OU are listed. A null and an empty sub
            // OU both mean the organization root, so subOuName null matches objects whose
            // SubOuName is null or "".
            return PartialView(Objects(organizationId, o => o.ObjectType != "ou" && (o.SubOuName ?? "") == (subOuName ?? "")));
        }

        /// <summary>The organization's objects of one type (all but OUs when none is named), to choose from.</summary>
        public ActionResult ListAdObjectsRadio(int organizationId, string displayType = null, bool isMultiSelect = false)
        {
            ViewBag.DisplayType = displayType;
            ViewBag.isMultiSelect = isMultiSelect;
            // The requested type is lowercased before comparing, so "Group" finds "group" objects.
            return PartialView(Objects(organizationId, o => string.IsNullOrEmpty(displayType) ? o.ObjectType != "ou" : o.ObjectType == displayType.ToLowerInvariant()));
        }

        public ActionResult SubOus(int organizationId = 0, int id = 0, int orgId = 0)
        {
            // Takes the largest of the three ids, so whichever one the caller passed wins while
            // the others stay 0.
            organizationId = new[] { organizationId, id, orgId }.Max();
            ViewBag.OrganizationId = organizationId;
            ViewBag.OrganizationName = ExchangeRecords.OrganizationName(organizationId);
            ViewBag.DistinguishedName = ActiveDirectoryRecords.OrganizationDn(organizationId);
            return View(new TemplateModel());
        }

        public ActionResult ListSubOus(ActiveDirectoryOrganizationSearchModel search, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            ViewBag.OrganizationId = search.OrganizationId;
            ViewBag.OrganizationName = search.OrganizationName ?? ExchangeRecords.OrganizationName(search.OrganizationId);
            var model = new OrganizationalUnitListModel { OrganizationId = search.OrganizationId, OrganizationName = ViewBag.OrganizationName };
            model.OrganizationalUnits = ListPage.Of(model, SubOuList(search.OrganizationId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult AddSubOu(int organizationId)
        {
            ViewBag.OrganizationId = organizationId;
            return PartialView();
        }

        [HttpPost]
        public ActionResult AddSubOu(int organizationId, string name)
        {
            // Rejects an empty name, an organization outside scope, or a name already used by one
            // of the organization's sub OUs.
            if (string.IsNullOrWhiteSpace(name) || OwnerScope.Organization(organizationId) == null || SubOuList(organizationId).Any(o => o.Name == name.Trim()))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("active-directory-organizations", "SubOuNameInvalid") });
            }
            // A sub OU is stored as an object of type "ou" at the organization root, with no
            // SubOuName of its own.
            BackendStore.Save(Type, new ActiveDirectoryObjectModel { OrganizationId = organizationId, ObjectType = "ou", SystemName = name.Trim(), DisplayName = name.Trim() });
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-organizations", "SubOuCreated") });
        }

        public ActionResult GroupMembers(string objectDn)
        {
            var model = AdObject(objectDn);
            ViewBag.ListMembers = model.ListMembers;
            return PartialView("~/ActiveDirectory/GroupMembers.cshtml", model);
        }

        [HttpPost]
        public ActionResult UpdateGroupMembers(string objectDn, List<string> recipientsAddresses)
        {
            // Replaces the whole member list; a null post clears it. Update's JSON is discarded in
            // favor of the dialog answer.
            Update(objectDn, "ListMembers", new JArray(recipientsAddresses ?? new List<string>()));
            return Saved("ObjectSaved");
        }

        public ActionResult GroupAdministrator(string objectDn)
        {
            var model = AdObject(objectDn);
            ViewBag.ManagedBy = model.ManagedBy;
            ViewBag.ManagedByToDisplay = model.ManagedByToDisplay;
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult UpdateGroupAdministrator(string objectDn, List<string> recipientsAddresses)
        {
            // Only the first posted address becomes the manager; an empty post stores "".
            Update(objectDn, "ManagedBy", (recipientsAddresses ?? new List<string>()).FirstOrDefault() ?? "");
            return Saved("ObjectSaved");
        }

        /// <summary>The groups the object is a member of.</summary>
        public ActionResult AdObjectMemberOf(string objectDn)
        {
            var model = AdObject(objectDn);
            // Membership is not stored on the object. It is derived by scanning the organization's
            // groups for the object's system name.
            model.ListMembers = ActiveDirectoryRecords.Of("group", model.OrganizationId, null).Where(g => g.ListMembers != null && g.ListMembers.Contains(model.UserName)).Select(g => g.SystemName).ToList();
            ViewBag.ListMembers = model.ListMembers;
            return PartialView(model);
        }

        /// <summary>Makes the object a member of exactly the groups posted.</summary>
        [HttpPost]
        public ActionResult UpdateMemberOf(string objectDn, List<string> recipientsAddresses)
        {
            var member = ActiveDirectoryRecords.ByDn(objectDn);
            var chosen = recipientsAddresses ?? new List<string>();
            // Rewrites every group of the organization. The member is first removed from each and
            // then re-added where chosen, so it never appears twice and unchosen groups lose it.
            // For example, with chosen ["Sales"] and a member in Sales and IT, Sales keeps one
            // entry and IT none. Every group is saved, changed or not.
            foreach (var group in BackendStore.List<JObject>(Type).Where(g => (string)g["ObjectType"] == "group" && (int)g["OrganizationId"] == member.OrganizationId))
            {
                // A group with no ListMembers counts as having none.
                var members = (group["ListMembers"] ?? new JArray()).Select(m => (string)m).Where(m => m != member.SystemName).ToList();
                if (chosen.Contains((string)group["SystemName"]))
                {
                    members.Add(member.SystemName);
                }
                group["ListMembers"] = new JArray(members);
                BackendStore.Save(Type, group);
            }
            return Saved("MembershipSaved");
        }

        /// <summary>The answer of the tree's dialog forms (members, member of, administrator, properties): shows the message and closes the dialog.</summary>
        private static JavaScriptResult Saved(string key)
        {
            // The message comes from the "ad-org-dashboard" section.
            return DatabaseController.Answer(true, Localizer.T("ad-org-dashboard", key));
        }

        /// <summary>The organization's objects of a type, offered as members, managers or groups.</summary>
        public ActionResult GetMembers(int organizationId, string objectType = "user")
        {
            return Json(ActiveDirectoryRecords.Options(objectType, organizationId), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetObjectDetails(string objectDn)
        {
            var o = ActiveDirectoryRecords.ByDn(objectDn);
            // The raw record is read because the details fields are not on the typed model.
            var record = BackendStore.Get<JObject>(Type, o.ActiveDirectoryObjectId);
            // Missing fields fall back: canonical name to the system name, sequence numbers to 0,
            // protection to false.
            return PartialView("GetObjectDetails", new AdObjectDetailsModel
            {
                OrganizationId = o.OrganizationId,
                ObjectDn = objectDn,
                CanonicalName = (string)record["CanonicalName"] ?? o.SystemName,
                Class = o.ObjectType,
                Created = (string)record["Created"],
                Modified = (string)record["Modified"],
                SequenceNumbers = new AdSequenceNumbersModel { Current = (long?)record["UsnChanged"] ?? 0, Original = (long?)record["UsnCreated"] ?? 0 },
                Protection = (bool?)record["Protection"] ?? false
            });
        }

        [HttpPost]
        public ActionResult UpdateObjectDetails(string objectDn, string canonicalName, bool protection = false)
        {
            var record = BackendStore.Get<JObject>(Type, ActiveDirectoryRecords.ByDn(objectDn).ActiveDirectoryObjectId);
            // Both values are overwritten as posted, including an empty canonical name.
            record["CanonicalName"] = canonicalName;
            record["Protection"] = protection;
            BackendStore.Save(Type, record);
            return Saved("ObjectSaved");
        }

        [HttpPost]
        public ActionResult EnDisableObject(string objectDn, bool disable)
        {
            // The tree shows Enabled as the opposite of this flag.
            return Update(objectDn, "IsDisabled", disable);
        }

        [HttpPost]
        public ActionResult DeleteObject(string objectDn)
        {
            var o = ActiveDirectoryRecords.ByDn(objectDn);
            // A protected object cannot be deleted. Protection missing or null counts as
            // unprotected.
            if (BackendStore.Get<JObject>(Type, o.ActiveDirectoryObjectId).Value<bool?>("Protection") == true)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("ad-org-dashboard", "ObjectProtected") });
            }
            BackendStore.Delete(Type, o.ActiveDirectoryObjectId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("ad-org-dashboard", "ObjectDeleted") });
        }

        [HttpPost]
        public ActionResult MoveObject(string objectDn, string subOuName)
        {
            // A null sub OU is stored as "", which the tree treats as the organization root.
            return Update(objectDn, "SubOuName", subOuName ?? "");
        }

        /// <summary>The Trusted Directories screen: the directories the backend holds a trust of.</summary>
        public ActionResult Trusts()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListActiveDirectoryTrust(int id = 0, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new ActiveDirectoryListModel();
            model.ActiveDirectoryList = ListPage.Of(model, BackendStore.List<ActiveDirectoryTrustModel>("ActiveDirectoryTrust"), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        [HttpPost]
        public ActionResult UpdateActiveDirectoryTrust(int activeDirectoryTrustId, string domainController)
        {
            var trust = BackendStore.Get<ActiveDirectoryTrustModel>("ActiveDirectoryTrust", activeDirectoryTrustId);
            if (trust == null || string.IsNullOrWhiteSpace(domainController))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("list-activedirectory", "DomainControllerRequired") });
            }
            trust.DomainController = domainController.Trim();
            BackendStore.Save("ActiveDirectoryTrust", trust);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-activedirectory", "TrustSaved") });
        }

        [HttpPost]
        public ActionResult ChangeObjectPassword(string objectDn, string newPassword)
        {
            // At least 8 characters. Only the change time (UTC) is written to the record; this
            // action does not store the posted password.
            if (string.IsNullOrEmpty(newPassword) || newPassword.Length < 8)
            {
                return Json(new { Status = false, ErrorDescription = Localizer.T("active-directory-dashboard", "PasswordTooShort") });
            }
            Update(objectDn, "PasswordChanged", System.DateTime.UtcNow);
            return Json(new { Status = true, ErrorDescription = Localizer.T("active-directory-dashboard", "PasswordChanged") });
        }

        [HttpPost]
        public ActionResult DeleteActiveDirectoryTrust(int activeDirectoryTrustId)
        {
            // Deletes by id without checking that the trust exists.
            BackendStore.Delete("ActiveDirectoryTrust", activeDirectoryTrustId);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("list-activedirectory", "TrustDeleted") });
        }

        private static List<OrganizationalUnitModel> SubOuList(int organizationId)
        {
            // Each sub OU's Path is its distinguished name from ActiveDirectoryRecords.Dn.
            return ActiveDirectoryRecords.Of("ou", organizationId, null).Select(o => new OrganizationalUnitModel { Name = o.SystemName, Path = ActiveDirectoryRecords.Dn(o) }).ToList();
        }

        private static OrganizationObjectsModel Objects(int organizationId, System.Func<ActiveDirectoryObjectModel, bool> which)
        {
            // The scope check runs per record, so an organization outside scope yields an empty
            // list.
            var all = BackendStore.List<ActiveDirectoryObjectModel>(Type).Where(o => o.OrganizationId == organizationId && OwnerScope.Organization(organizationId) != null).ToList();
            // A group's detailed type is its stored Type; other objects repeat ObjectType.
            // IsManager is true when some group of the organization names the object in ManagedBy.
            return new OrganizationObjectsModel
            {
                OrganizationObjects = all.Where(which).Select(o => new OrganizationObjectModel
                {
                    Name = o.SystemName,
                    EmailAddress = o.EmailAddress,
                    DistinguishedName = ActiveDirectoryRecords.Dn(o),
                    ObjectType = o.ObjectType,
                    ObjectDetailedType = o.ObjectType == "group" ? o.Type : o.ObjectType,
                    Description = o.DisplayName,
                    Enabled = !o.IsDisabled,
                    IsManager = all.Any(g => g.ObjectType == "group" && g.ManagedBy == o.SystemName)
                }).ToList()
            };
        }

        private static AdObjectModel AdObject(string objectDn)
        {
            var o = ActiveDirectoryRecords.ByDn(objectDn);
            return new AdObjectModel
            {
                OrganizationId = o.OrganizationId,
                ObjectDN = objectDn,
                ObjectType = o.ObjectType,
                UserName = o.SystemName,
                ManagedBy = o.ManagedBy,
                ManagedByToDisplay = o.ManagedBy,
                ListMembers = o.ListMembers ?? new List<string>()
            };
        }

        /// <summary>
        /// The value arrives as a JToken, so the callers' bool, string and DateTime values convert
        /// implicitly. Callers may return this ObjectSaved JSON or ignore it.
        /// </summary>
        private ActionResult Update(string objectDn, string field, JToken value)
        {
            var record = BackendStore.Get<JObject>(Type, ActiveDirectoryRecords.ByDn(objectDn).ActiveDirectoryObjectId);
            record[field] = value;
            BackendStore.Save(Type, record);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("ad-org-dashboard", "ObjectSaved") });
        }

        /// <summary>The stats box of the organizations page (the resources of its server role).</summary>
        public ActionResult GetStats(string serverRole, string resources)
        {
            // Delegates to the shared stats builder with this controller's context.
            return ResourcesController.Stats(this, serverRole, resources);
        }

        /// <summary>The domain controllers the role settings list: those of the web role's list (the directories the backend holds a trust of).</summary>
        public ActionResult GetActiveDirectoryDomainControllers()
        {
            // A redirect, so the browser receives the WebServer controller's list.
            return RedirectToAction("GetDomainControllers", "WebServer");
        }

        /// <summary>The OU picker of the OUBrowse editor template: the organizations' OUs and their sub OUs in the directory.</summary>
        public ActionResult Index()
        {
            // The organizations' stored DNs plus the DN of every "ou" object across all
            // organizations, deduplicated and sorted.
            var ous = BackendStore.List<JObject>("Organization").Where(o => o["OrganizationDn"] != null).Select(o => (string)o["OrganizationDn"])
                .Concat(BackendStore.List<ActiveDirectoryObjectModel>(ActiveDirectoryRecords.Type).Where(o => o.ObjectType == "ou").Select(ActiveDirectoryRecords.Dn));
            return PartialView("BrowseList", ous.Distinct().OrderBy(o => o).ToList());
        }
    }
}
