namespace BRARENEX.Web.Models.ModuleNotification
{
    /// <summary>Whether the owner is mailed on an event of a module (the backend's "EventNotification" record).</summary>
    public class EventNotificationModel
    {
        public int EventNotificationId { get; set; }
        public int OwnerId { get; set; }
        public string EventName { get; set; }
        public string EventDisplayName { get; set; }
        public bool IsEnabled { get; set; }
    }
}
