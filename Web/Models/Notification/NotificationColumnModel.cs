/*
 * Holds one key/value cell of a notification row.
 */
namespace BRARENEX.Web.Models.Notification
{
    public class NotificationColumnModel
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
