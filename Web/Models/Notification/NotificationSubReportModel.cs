using System.Collections.Generic;

namespace BRARENEX.Web.Models.Notification
{
    /// <summary>A table of a task report: its title, its comma-separated column names and its rows.</summary>
    public class NotificationSubReportModel
    {
        public string Title { get; set; }
        public string Columns { get; set; }
        public List<NotificationRowModel> Report { get; set; }

        public NotificationSubReportModel()
        {
            Report = new List<NotificationRowModel>();
        }
    }
}
