/*
 * Lets a user be given or denied the web applications of one server role. The listing action loads
 * the "SharePointWebApplication" records with that ServerRoleId and flags each one whose UserIds
 * holds the user. The post rewrites the UserIds of each posted record and then renders the same
 * list again. IsAssigned is only worked out for display; the user's access is kept in UserIds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.SharePointSettingsModel;

namespace BRARENEX.Web.Controllers
{
    /// <summary>The assignment of a SharePoint server's web applications to users.</summary>
    public class SharePointConfController : Controller
    {
        private const string Type = "SharePointWebApplication";

        public ActionResult SharePointUsersWebApplications(int userId = 0, int serverRoleId = 0)
        {
            var user = BackendStore.Get<Models.User.UserModel>("User", userId);
            var applications = BackendStore.List<SharePointWebApplicationModel>(Type).Where(a => a.ServerRoleId == serverRoleId).ToList();
            // IsAssigned is worked out again on every listing from UserIds, so a record whose
            // UserIds is null shows as unassigned.
            applications.ForEach(a => a.IsAssigned = a.UserIds != null && a.UserIds.Contains(userId));
            // A missing user gives an empty UserName, not an error.
            return PartialView("_SharePointUsersWebApplications", new SharePointWebApplicationListModel { UserId = userId, UserName = user == null ? "" : user.UserName, ServerRoleId = serverRoleId, SharePointWebApplications = applications });
        }

        /// <summary>Assigns the user the checked web applications of the server and takes the others away.</summary>
        [HttpPost]
        public ActionResult AssignSharePointWebApplications2User(SharePointWebApplicationListModel posted)
        {
            foreach (var choice in posted.SharePointWebApplications ?? new List<SharePointWebApplicationModel>())
            {
                var application = BackendStore.Get<SharePointWebApplicationModel>(Type, choice.SharePointWebApplicationId);
                // Each posted id is read again from the store. A record that is gone, or that
                // belongs to another server role, is skipped, so a post can only change the
                // applications of posted.ServerRoleId.
                if (application == null || application.ServerRoleId != posted.ServerRoleId)
                {
                    continue;
                }
                var users = application.UserIds ?? new List<int>();
                // The id is removed before it is added back, so a repeated post does not add the
                // user again. For example, UserIds [3, 7] for user 7 becomes [3] when unchecked
                // and stays [3, 7] when checked.
                users.Remove(posted.UserId);
                if (choice.IsAssigned)
                {
                    users.Add(posted.UserId);
                }
                application.UserIds = users;
                // The display flag is cleared before saving, so it is not stored on the record.
                application.IsAssigned = false;
                BackendStore.Save(Type, application);
            }
            return SharePointUsersWebApplications(posted.UserId, posted.ServerRoleId);
        }
    }
}
