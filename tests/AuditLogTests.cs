/*
 * Checks the audit log search: filtering by HTTP method, user name, action, response code and date
 * range, the sort order, and the grid's data-uri, which must carry the current search so that
 * later page reads return the same rows. Tests read the list endpoint with query strings and
 * compare which seeded entries appear.
 */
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
            Assert.Contains("data-username=\"client1\"", Get("AuditLog/AuditLogList?UserName=client1"));
        }

        [Fact]
        public void SortPickedWithoutAnOrderIsAscendingAndOffersDescending()
        {
            // A SortBy with an empty SortOrder is taken as ascending, so the older Add Plan entry
            // comes first and the header offers descending next.
            var list = Get("AuditLog/AuditLogList?_t=1&SortBy=DatePerformed&SortOrder=&CurrentPage=1");
            Assert.True(list.IndexOf("Add Plan") < list.IndexOf("Delete Website"));
            Assert.Contains("Grid.SortOrder('desc')", list);
        }

        [Fact]
        public void AuditLogIsFilteredByThePickersDates()
        {
            // Dates come URL-encoded in month/day/year form, as the date picker sends them.
            var from = Get("AuditLog/AuditLogList?DateFrom=12%2F03%2F2026");
            Assert.Contains("Delete Website", from);
            Assert.DoesNotContain("Add Plan", from);
            var between = Get("AuditLog/AuditLogList?DateFrom=12%2F01%2F2026&DateTo=12%2F04%2F2026");
            Assert.Contains("Add Plan", between);
            Assert.DoesNotContain("Delete Website", between);
            // When both bounds are set to the same instant in ISO form, the search still returns
            // entries from that whole day and none from the next.
            var linksDay = Get("AuditLog/AuditLogList?DateFrom=2026-12-01T12%3A00%3A00.000Z&DateTo=2026-12-01T12%3A00%3A00.000Z");
            Assert.Contains("2026-12-01 09:10", linksDay);
            Assert.DoesNotContain("2026-12-02", linksDay);
        }

        [Fact]
        public void AUsersAuditLogsKeepTheUserInTheSearchBoxAndTheGridsNextReads()
        {
            var page = Get("AuditLog/AuditLogIndex?UserName=reseller1");
            Assert.Contains("id=\"UserName\" value=\"reseller1\"", page);
            // The grid's data-uri is HTML-encoded, so &amp; is turned back into & before the page
            // number is appended, and that read must still be filtered to reseller1.
            var next = Get(Regex.Match(page, "id=\"HdnGridDiv\"[^>]*data-uri=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&") + "&CurrentPage=1");
            Assert.Contains("Delete Website", next);
            Assert.DoesNotContain("Add Plan", next);
        }

        [Fact]
        public void ActivityReportsFailedLinkShowsItsSearchAndListsItsFailuresInTheGridsNextReads()
        {
            var page = Get("AuditLog/Index?IsActionExactMatch=true&UserId=0&isAuditLogReport=true&headLink=customers&flag=true&ActionName=AddExgMailbox&HttpMethod=POST&HttpResponseCode=Failure&DateTo=2026-12-14T13:59:23.000Z&DateFrom=2025-12-14T13:59:23.000Z");
            // The report link's search is echoed as JSON, with its ISO dates turned into
            // month/day/year.
            Assert.Contains("{\"ActionName\":\"AddExgMailbox\",\"HttpMethod\":\"POST\",\"DateFrom\":\"12/14/2025\",\"DateTo\":\"12/14/2026\"}", page);
            Assert.Contains("id=\"HttpResponseCode\" name=\"HttpResponseCode\" value=\"Failure\"", page);
            var next = Get(Regex.Match(page, "id=\"HdnGridDiv\"[^>]*data-uri=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&") + "&CurrentPage=1");
            // Only the failed entry is listed; the other entry from that day is excluded by the
            // filters carried over from the link.
            Assert.Contains("2026-12-01 09:11", next);
            Assert.DoesNotContain("2026-12-01 09:10", next);
        }

        [Fact]
        public void ExactActionMatchesTheWholeNameAndClearedLinkFieldsMatchAll()
        {
            Assert.DoesNotContain("Add Plan", Get("AuditLog/AuditLogList?IsActionExactMatch=true&ActionName=Add"));
            // An empty IsActionExactMatch and an empty HttpResponseCode count as unset, so Add
            // matches Add Plan as part of its name.
            Assert.Contains("Add Plan", Get("AuditLog/AuditLogList?IsActionExactMatch=&HttpResponseCode=&ActionName=Add"));
        }
    }
}
