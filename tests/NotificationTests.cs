/*
 * Checks the notification quick view, the task report of a seeded notification, and the not-found
 * answer for an unknown notification id.
 */
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class NotificationTests : PanelTest
    {
        public NotificationTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void QuickViewListsTheUsersNotifications()
        {
            Assert.Contains("Bulk mailbox import", Get("Notification/QuickView"));
        }

        [Fact]
        public void DetailsShowTheTaskReport()
        {
            var details = Get("Notification/NotificationDetails?notificationId=1");
            Assert.Contains("jane@example.com", details);
            Assert.Contains("Quota exceeded", details);
        }

        [Fact]
        public void UnknownNotificationIsNotFound()
        {
            // Get asserts the status itself, so passing NotFound makes the missing id the expected
            // outcome.
            Get("Notification/NotificationDetails?notificationId=999", System.Net.HttpStatusCode.NotFound);
        }
    }
}
