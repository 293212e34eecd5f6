using System.Collections.Generic;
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
        public void ClosedTicketShowsClosed()
        {
            Assert.Contains("\"ErrorCode\":0", Post("Ticket/CloseTicket", new Dictionary<string, string> { { "ticketId", "2" } }));
            Assert.Contains("Closed", Get("Ticket/ShowTicketDetails?ticketId=2"));
            Post("Ticket/CloseTicket", new Dictionary<string, string> { { "ticketId", "2" } });
        }

        [Fact]
        public void TicketWithoutSubjectIsRefused()
        {
            Assert.Contains("\"ErrorCode\":1", Post("Ticket/AddTicket", new Dictionary<string, string> { { "Subject", "" } }));
        }
    }
}
