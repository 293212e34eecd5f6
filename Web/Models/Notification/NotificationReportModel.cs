using System.Collections.Generic;

namespace BRARENEX.Web.Models.Notification
{
    /// <summary>A task report: its figures (Stats) and its tables (SubReport).</summary>
    public class NotificationReportModel
    {
        public List<NotificationColumnModel> Stats { get; set; }
        public List<NotificationSubReportModel> SubReport { get; set; }

        public NotificationReportModel()
        {
            Stats = new List<NotificationColumnModel>();
            SubReport = new List<NotificationSubReportModel>();
        }
    }
}
