using System.Collections.Generic;
using System.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Whose records the signed-in owner manages: its own and those of its users.</summary>
    public static class OwnerScope
    {
        /// <summary>Whether the user is below the signed-in owner in the tree: its user, a user of its user...</summary>
        public static bool Below(int userId)
        {
            return Below(userId, SessionObjects.ConditionLoginedUserId);
        }

        /// <summary>Whether the owner is the signed-in owner or below it in the tree: whose records the signed-in owner lists.</summary>
        public static bool Within(int ownerId)
        {
            return ownerId == SessionObjects.ConditionLoginedUserId || Below(ownerId);
        }

        /// <summary>Whether the owner is the signed-in owner or above it in the tree: its owner, its owner's owner...</summary>
        public static bool Above(int ownerId)
        {
            return ownerId == SessionObjects.ConditionLoginedUserId || Below(SessionObjects.ConditionLoginedUserId, ownerId);
        }

        /// <summary>The organizations (the backend's "Organization" records) of the signed-in owner and of the users below it.</summary>
        public static List<T> Organizations<T>()
        {
            return BackendStore.List<JObject>("Organization").Where(o => Within((int?)o["OwnerId"] ?? 0)).Select(o => o.ToObject<T>()).ToList();
        }

        /// <summary>The organization of that id, where it is one of those; else null.</summary>
        public static JObject Organization(int organizationId)
        {
            var organization = BackendStore.Get<JObject>("Organization", organizationId);
            return organization != null && Within((int?)organization["OwnerId"] ?? 0) ? organization : null;
        }

        /// <summary>The signed-in owner (forMe) or the user of that name, where it is the signed-in owner or below it; else null.</summary>
        public static SessionObjects.SessionUser User(string userName, bool forMe = false)
        {
            return BackendStore.List<SessionObjects.SessionUser>("User").FirstOrDefault(u => (forMe ? u.UserId == SessionObjects.ConditionLoginedUserId : u.UserName == userName) && Within(u.UserId));
        }

        private static bool Below(int userId, int ownerId)
        {
            var user = BackendStore.Get<SessionObjects.SessionUser>("User", userId);
            for (var hops = 0; user != null && hops < 20; hops++)
            {
                if (user.OwnerId == ownerId)
                {
                    return true;
                }
                user = BackendStore.Get<SessionObjects.SessionUser>("User", user.OwnerId);
            }
            return false;
        }
    }
}
