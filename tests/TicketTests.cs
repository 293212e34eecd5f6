/*
 * Checks the ticket screens through HTTP: the client and personal lists, raising, closing and
 * refusing tickets, and paging through the personal list. Posts report success or refusal through
 * an ErrorCode in the JSON text.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class TicketTests : PanelTest
    {
        public TicketTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ClientTicketsListTheTicketsRaisedToTheUser()
        {
            Assert.Contains("Website is down", Get("Ticket/ListClientTickets"));
        }

        [Fact]
        public void MyTicketsScreenListsARaisedTicket()
        {
            Assert.Contains("\"ErrorCode\":0", Post("Ticket/AddTicket", new Dictionary<string, string> { { "Subject", "Need a new database" }, { "Category", "Databases" }, { "Priority", "Low" }, { "Description", "MySQL please" } }));
            Assert.Contains("Need a new database", Get("Ticket/GetAllMyTickets"));
        }

        [Fact]
        public void ScrollingMyTicketsBringsMyNextTickets()
        {
            // Twenty-one tickets share one category so that, once the list is filtered on that
            // category, a second page has content.
            for (var i = 1; i <= 21; i++)
            {
                PostForm("Ticket/AddTicket", "Subject", "Scrolled ticket " + i, "Category", "Scrolled", "Priority", "Normal");
            }
            // The paging URI is read from the data-uri attribute of HdnGridDiv. Its escaped
            // ampersands are turned back into plain ones so that further query parameters can be
            // appended.
            var uri = Regex.Match(Get("Ticket/GetAllMyTickets"), "id=\"HdnGridDiv\"[^>]*data-uri=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&");
            var next = Get(uri + "&TicketNumber=&Subject=&Category=Scrolled&TicketStatus=&CurrentPage=2");
            // The trailing less-than sign stops the match right after ticket 1, so titles such as
            // ticket 10 or 21 do not satisfy it.
            Assert.Contains("Scrolled ticket 1<", next);
            Assert.DoesNotContain("Mailbox quota increase", next);
        }

        [Fact]
        public void ClosedTicketShowsClosed()
        {
            Assert.Contains("\"ErrorCode\":0", Post("Ticket/CloseTicket", new Dictionary<string, string> { { "ticketId", "2" } }));
            Assert.Contains("Closed", Get("Ticket/ShowTicketDetails?ticketId=2"));
            // A second close is posted after the Closed state has been read, and its result is
            // ignored.
            Post("Ticket/CloseTicket", new Dictionary<string, string> { { "ticketId", "2" } });
        }

        [Fact]
        public void TicketWithoutSubjectIsRefused()
        {
            Assert.Contains("\"ErrorCode\":1", Post("Ticket/AddTicket", new Dictionary<string, string> { { "Subject", "" } }));
        }
    }
}
