/*
 * Wraps a list of EventNotificationModel records in a TemplateModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ModuleNotification
{
    public class EventNotificationsModel : TemplateModel
    {
        public List<EventNotificationModel> EventNotifications { get; set; }
    }
}
