using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The forms of a group's dashboard (ActiveDirectoryGroups/Dashboard): its manager and its members.</summary>
    public class ActiveDirectoryGroupController : Controller
    {
        [HttpPost]
        public ActionResult UpdateGroupAdmin(int activeDirectoryObjectId, string listAdmins)
        {
            return Update(activeDirectoryObjectId, "ManagedBy", listAdmins ?? "");
        }

        [HttpPost]
        public ActionResult UpdateGroupMembers(int activeDirectoryObjectId, List<string> recipientsAddresses)
        {
            return Update(activeDirectoryObjectId, "ListMembers", new JArray(recipientsAddresses ?? new List<string>()));
        }

        private ActionResult Update(int id, string field, JToken value)
        {
            var group = BackendStore.Get<JObject>(ActiveDirectoryRecords.Type, id);
            group[field] = value;
            BackendStore.Save(ActiveDirectoryRecords.Type, group);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("active-directory-dashboard", "GroupSaved") });
        }
    }
}
