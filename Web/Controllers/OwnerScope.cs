using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Controllers
{
    /// <summary>Whose records the signed-in owner manages: its own and those of its users.</summary>
    public static class OwnerScope
    {
        public static bool Includes(int ownerId)
        {
            var me = SessionObjects.ConditionLoginedUserId;
            if (ownerId == me)
            {
                return true;
            }
            var owner = BackendStore.Get<SessionObjects.SessionUser>("User", ownerId);
            return owner != null && owner.OwnerId == me;
        }
    }
}
