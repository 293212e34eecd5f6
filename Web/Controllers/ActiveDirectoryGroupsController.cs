/*
 * Serves an organization's directory groups: it redirects the entry address to the paged list,
 * shows a group's dashboard, deletes a group, offers the organization's users as choices, and
 * rewrites a group's manager or member list. All reads and writes go through BackendStore under
 * ActiveDirectoryRecords.Type. The manager and member edits load the record as a raw JObject, set
 * one field and save the whole object back, so fields this controller never names are kept. Posts
 * answer JSON with ErrorCode 0 and a localized message.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.ActiveDirectory;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The groups of an organization's directory: list, dashboard, manager and members.</summary>
    public class ActiveDirectoryGroupsController : Controller
    {
        /// <summary>The breadcrumbs and the organization list open the group list as ActiveDirectoryGroups?orgId= (or organizationId=).</summary>
        public ActionResult Index(int organizationId = 0, int orgId = 0, string subOuName = null)
        {
            // A positive organizationId wins over orgId; for example organizationId=0 and orgId=5
            // redirect with organizationId=5, and if both are 0 the list opens with 0.
            return RedirectToAction("ListActiveDirectoryGroups", new { organizationId = organizationId > 0 ? organizationId : orgId, subOuName });
        }

        public ActionResult ListActiveDirectoryGroups(int organizationId = 0, int orgId = 0, string ouName = null, string subOuName = null, int currentPage = 1, string sortBy = null, string sortOrder = null)
        {
            // Same precedence as Index, so both query forms reach the same list; a given subOuName
            // also wins over ouName.
            organizationId = organizationId > 0 ? organizationId : orgId;
            subOuName = subOuName ?? ouName;
            ViewBag.OrganizationId = organizationId;
            var model = new ActiveDirectoryGroupsModel { OrganizationId = organizationId, SubOuName = subOuName };
            // The records are the organization's "group" objects, optionally narrowed to the sub
            // OU; ListPage.Of pages and sorts them for the model.
            model.ActiveDirectoryObjects = ListPage.Of(model, ActiveDirectoryRecords.Of("group", organizationId, subOuName), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult Dashboard(int id)
        {
            var group = BackendStore.Get<ActiveDirectoryGroupModel>(ActiveDirectoryRecords.Type, id);
            // The organization's name is looked up from ExchangeRecords by the group's
            // OrganizationId before the view is rendered.
            group.OrganizationName = ExchangeRecords.OrganizationName(group.OrganizationId);
            return View(group);
        }

        [HttpPost]
        public ActionResult Delete(int id)
        {
            BackendStore.Delete(ActiveDirectoryRecords.Type, id);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-group", "GroupDeleted") });
        }

        /// <summary>The organization's directory users, offered as the group's manager or members.</summary>
        public ActionResult GetUsers(int organizationId = 0)
        {
            return Json(ActiveDirectoryRecords.Options("user", organizationId), JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult UpdateGroupAdmin(int activeDirectoryObjectId, string listAdmins)
        {
            // A missing manager value is stored as an empty string, not as a null token.
            return Update(activeDirectoryObjectId, "ManagedBy", listAdmins ?? "");
        }

        [HttpPost]
        public ActionResult UpdateGroupMembers(int activeDirectoryObjectId, List<string> recipientsAddresses)
        {
            // When no member is ticked, the list arrives as null and is saved as an empty array,
            // which clears every member.
            return Update(activeDirectoryObjectId, "ListMembers", new JArray(recipientsAddresses ?? new List<string>()));
        }

        private ActionResult Update(int id, string field, JToken value)
        {
            // The group is read untyped so that only the named field changes and the rest of the
            // stored record is written back as it was.
            var group = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, id);
            group[field] = value;
            BackendStore.Save(ActiveDirectoryRecords.Type, group);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-dashboard", "GroupSaved") });
        }
    }
}
