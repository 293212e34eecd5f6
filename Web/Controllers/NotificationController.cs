/*
 * Shows the signed-in user's notifications: the newest-first list for the header and the details
 * of one, which marks it read.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Notification;

namespace BRARENEX.Web.Controllers
{
    public class NotificationController : Controller
    {
        /// <summary>The signed-in user's notifications, newest first, for the header's dropdown.</summary>
        public ActionResult QuickView()
        {
            var notifications = BackendStore.List<NotificationModel>("Notification")
                .Where(n => n.UserId == SessionObjects.LoginedUserId)
                .OrderByDescending(n => n.DateAdded).ToList();
            return PartialView(notifications);
        }

        public ActionResult NotificationDetails(int notificationId)
        {
            var notification = BackendStore.Get<NotificationModel>("Notification", notificationId);
            // Another user's notification answers as not found, just like a missing one, so its
            // existence is not shown.
            if (notification == null || notification.UserId != SessionObjects.LoginedUserId)
            {
                return HttpNotFound();
            }
            // Saving happens only on the first view; later views write nothing.
            if (!notification.IsRead)
            {
                notification.IsRead = true;
                BackendStore.Save("Notification", notification);
            }
            return PartialView(notification);
        }
    }
}
