/*
 * Exercises the message center screens through the shared panel: listing received and sent
 * messages, paging and reloading the grid, showing a message, toggling its read state, and sending
 * or refusing a new message. Each test sends plain GET or form POST requests through the PanelTest
 * helpers and checks the returned markup or JSON text. All tests share one running panel and its
 * data, so messages sent here stay for later tests.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class MessageCenterTests : PanelTest
    {
        public MessageCenterTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ReceivedMessagesListTheSeedMessage()
        {
            Assert.Contains("Welcome to the message center", Get("MessageCenter/ListReceivedMessages"));
        }

        [Fact]
        public void GridGivenOnlyItsTotalCountsFromPageOne()
        {
            // With no page asked for, the grid footer must start counting at the first row.
            Assert.Matches("Showing\\s*<b>1</b> to", Get("MessageCenter/ListReceivedMessages"));
        }

        [Fact]
        public void ScrollingTheGridBringsTheRowsPastItsFirstPage()
        {
            // Twenty-five messages are sent so that the earliest of them is pushed off the first
            // page of the sent list.
            for (var i = 1; i <= 25; i++)
            {
                PostForm("MessageCenter/NewMessage", "ToUserId", "2", "MessageSubject", "Paged message " + i, "MessagePriority", "Normal", "MessageBody", "Scrolled to.");
            }
            var rows = Get("MessageCenter/ListSentMessages?_t=1&SortBy=&SortOrder=&CurrentPage=2");
            // The trailing angle bracket makes only the subject "Paged message 1" match, and not
            // "Paged message 10" through "Paged message 25".
            Assert.Contains("Paged message 1<", rows);
            // A scroll request must return only the rows, without the grid wrapper's hidden div.
            Assert.DoesNotContain("HdnGridDiv", rows);
        }

        [Fact]
        public void GridReloadKeepsTheNewestMessageFirst()
        {
            PostForm("MessageCenter/NewMessage", "ToUserId", "1", "MessageSubject", "Newest of all", "MessagePriority", "Normal", "MessageBody", "Reloaded.");
            var list = Get("MessageCenter/ListReceivedMessages?_t=1&SortBy=&SortOrder=&CurrentPage=1");
            // The lazy pattern takes only the first row, from its trow class to its first closing
            // tr, so the new message must sit in that row.
            Assert.Contains("Newest of all", Regex.Match(list, "class=\"trow\"[\\s\\S]*?</tr>").Value);
        }

        [Fact]
        public void MessageDetailsShowItsBody()
        {
            Assert.Contains("Messages between users show here.", Get("MessageCenter/ShowMessageDetails?messageId=1"));
        }

        [Fact]
        public void ChangeStatusTogglesReadAndUnread()
        {
            // The count of "Unread" is compared before and after the toggle, so the test holds
            // whichever state message 1 is in when it starts.
            var before = Regex.Matches(Get("MessageCenter/ListReceivedMessages"), "Unread").Count;
            Assert.Contains("\"ErrorCode\":0", Post("MessageCenter/ChangeStatus", new Dictionary<string, string> { { "messageId", "1" } }));
            Assert.NotEqual(before, Regex.Matches(Get("MessageCenter/ListReceivedMessages"), "Unread").Count);
        }

        [Fact]
        public void SentMessagesScreenListsAMessageOnceSent()
        {
            Post("MessageCenter/NewMessage", new Dictionary<string, string> { { "ToUserId", "1" }, { "MessageSubject", "Quota report ready" }, { "MessagePriority", "Low" }, { "MessageBody", "See the report." } });
            Assert.Contains("Quota report ready", Get("MessageCenter/SentMessages"));
        }

        [Fact]
        public void MessageWithoutSubjectIsRefused()
        {
            // An empty subject must be answered with error code 1 in the JSON.
            Assert.Contains("\"ErrorCode\":1", Post("MessageCenter/NewMessage", new Dictionary<string, string> { { "ToUserId", "1" }, { "MessageSubject", "" } }));
        }
    }
}
