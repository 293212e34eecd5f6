using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class AuditLogTests : PanelTest
    {
        public AuditLogTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void AuditLogIsListedAndSearched()
        {
            Assert.Contains("AuditLogGrid1Container", Get("AuditLog/AuditLogIndex"));
            var deletes = Get("AuditLog/AuditLogList?HttpMethod=Delete");
            Assert.Contains("Delete Website", deletes);
            Assert.DoesNotContain("Add Plan", deletes);
        }

        [Fact]
        public void SortPickedWithoutAnOrderIsAscendingAndOffersDescending()
        {
            var list = Get("AuditLog/AuditLogList?_t=1&SortBy=DatePerformed&SortOrder=&CurrentPage=1");
            Assert.True(list.IndexOf("Add Plan") < list.IndexOf("Delete Website"));
            Assert.Contains("Grid.SortOrder('desc')", list);
        }

        [Fact]
        public void AuditLogIsFilteredByThePickersDates()
        {
            var from = Get("AuditLog/AuditLogList?DateFrom=12%2F03%2F2026");
            Assert.Contains("Delete Website", from);
            Assert.DoesNotContain("Add Plan", from);
            var between = Get("AuditLog/AuditLogList?DateFrom=12%2F01%2F2026&DateTo=12%2F04%2F2026");
            Assert.Contains("Add Plan", between);
            Assert.DoesNotContain("Delete Website", between);
        }

        [Fact]
        public void AUsersAuditLogsKeepTheUserInTheSearchBoxAndTheGridsNextReads()
        {
            var page = Get("AuditLog/AuditLogIndex?UserName=reseller1");
            Assert.Contains("id=\"UserName\" value=\"reseller1\"", page);
            var next = Get(Regex.Match(page, "id=\"HdnGridDiv\"[^>]*data-uri=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&") + "&CurrentPage=1");
            Assert.Contains("Delete Website", next);
            Assert.DoesNotContain("Add Plan", next);
        }
    }
}
