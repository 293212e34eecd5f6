using System;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Notification
{
    /// <summary>A backend "Notification" record: the report of a task the backend finished for a user.</summary>
    public class NotificationModel
    {
        public int NotificationId { get; set; }
        public int UserId { get; set; }
        public string TitleText { get; set; }
        public string NotificationType { get; set; }
        public DateTime DateAdded { get; set; }
        public bool IsRead { get; set; }
        public NotificationReportModel Report { get; set; }
        public string PageTitle { get; set; }
        public List<string> BredCrums { get; set; }

        public NotificationModel()
        {
            Report = new NotificationReportModel();
        }
    }
}
