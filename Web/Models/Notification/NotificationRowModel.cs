/*
 * Holds one notification line: its Text and a list of key/value columns. The constructor starts
 * the list empty, so it is not null after construction.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Notification
{
    public class NotificationRowModel
    {
        public string Text { get; set; }
        public List<NotificationColumnModel> Columns { get; set; }

        public NotificationRowModel()
        {
            Columns = new List<NotificationColumnModel>();
        }
    }
}
