/*
 * Exercises the report screens: billing dashboards and summaries, tax and gateway reports,
 * inactive-mailbox, message-trace, financial and spending reports, and activity counts. It also
 * covers custom reports, dynamic reports with saved filters, and a reseller session that must see
 * only its own and its users' organizations. Antiforgery tokens are read from a GET of the form
 * page and sent with the POSTs that need them. New filter ids are scraped from the JSON answer
 * with a regex, and grid rows are counted by their markup classes.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ReportTests : PanelTest
    {
        public ReportTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void CustomerBillingDashboardShowsItsInvoices()
        {
            Assert.Contains("$60", Get("Report/UserBillingDashboard?userId=2"));
        }

        [Fact]
        public void VendorSummaryShowsWhatTheUserOwes()
        {
            var summary = Get("Report/VendorBillingSummary");
            // The amount may appear with or without a dollar sign and surrounding whitespace, as
            // long as 30 is the whole text of an element.
            Assert.Matches(@">\s*\$?30\s*<", summary);
            Assert.Contains("Plan.AccountRecharge(", summary);
            Assert.Contains("Plan.AccountRecharge(", Get("Report/VendorBillingDashboard"));
        }

        [Fact]
        public void TaxReportsShowTheTaxedItems()
        {
            Assert.Contains("UserTaxDetails", Get("Report/UserTaxReportList"));
            Assert.Contains("Business Mail plan", Get("Report/GetUserTaxDetails?userId=2"));
        }

        [Fact]
        public void GatewayTransactionsListTheCustomersPayments()
        {
            Assert.Contains("TX-777", Get("Report/GetAllGatewayTransactions"));
        }

        [Fact]
        public void BillingFilterReportsAreOffered()
        {
            Assert.Contains("Due invoices", Get("Report/BillingFilterReportsIndex?GroupId=1&GroupName=Billing"));
        }

        [Fact]
        public void InactiveMailboxReportListsOnlyInactiveMailboxes()
        {
            var page = Get("Report/InActiveMailboxReportIndex?days=30&organizationName=Contoso");
            Assert.Contains("Old Shared Box", page);
            Assert.DoesNotContain("Busy User", page);
        }

        [Fact]
        public void InactiveMailboxDownloadTakesAnOrganizationNameWithAnApostrophe()
        {
            var page = Get("Report/InActiveMailboxReportIndex?days=30&organizationName=O%27Brien%20Ltd");
            Assert.Contains("DynamicReport.DownloadInActiveMailboxReport('30','O\\u0027Brien Ltd');", page);
        }

        [Fact]
        public void FinancialReportShowsTheOrganizationsOffers()
        {
            var screen = Get("Report/FinancialReportIndex");
            Assert.Contains("DynamicReport.ViewFinancialReport(this);", screen);
            Assert.Contains("<div id=\"ViewFinancialReport\">", screen);
            // One token from the GET serves both POSTs.
            var token = Token(Get("Report/ViewFinancialReport"));
            Assert.Contains("Archive storage GB", Post("Report/ViewFinancialReport", new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "OrganizationName", "Contoso" } }));
            // An empty organization name must return a response containing viewfinancialreport
            // instead of the offer rows.
            Assert.Contains("viewfinancialreport", Post("Report/ViewFinancialReport", new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "OrganizationName", "" } }));
        }

        [Fact]
        public void MessageTraceAndAzureReportsShowTheirRecords()
        {
            Assert.Contains("Quarterly results", Get("Report/MessageTrackingReportIndex"));
            Assert.Contains("25%", Get("Report/AzureSpendingReportIndex"));
        }

        [Fact]
        public void ReportsShowOnlyTheOrganizationsOfTheOwnerAndItsUsers()
        {
            SignedInAs("2", () =>
            {
                // reseller1's Woodgrove and its client1's Adatum; not the host's Contoso and Fabrikam nor client2's Litware.
                var reports = Get("Report/InActiveMailboxReportIndex?days=30") + Get("Report/MessageTrackingReportIndex") + Get("Report/FinancialReportIndex") + Get("Report/AzureSpendingReportIndex");
                // The four pages are joined into one string, so a shown item may come from any
                // report, while a hidden one must be absent from all of them.
                foreach (var shown in new[] { "Idle Woodgrove Box", "Idle Adatum Box", "Woodgrove weekly news", "Adatum archive GB", "data-resourceid=\"6852\"" })
                {
                    Assert.Contains(shown, reports);
                }
                foreach (var hidden in new[] { "Old Shared Box", "Quarterly results", "Archive storage GB", "data-resourceid=\"1\"", "Litware" })
                {
                    Assert.DoesNotContain(hidden, reports);
                }
                // Inside this session, direct reads of message trace 1 and the download of report
                // 1 must answer 404, and the custom report list must not name Mailbox sizes.
                Get("Report/GetMessageTracking?messageTrackingReportId=1", System.Net.HttpStatusCode.NotFound);
                Assert.DoesNotContain("Mailbox sizes", Get("Report/ListExchangeCustomReports"));
                Get("Report/DownloadCSV?reportId=1", System.Net.HttpStatusCode.NotFound);
            });
        }

        [Fact]
        public void ActivityReportsWeeklyCountIsWhatItsLinkLists()
        {
            // The Weekly button (graphType 2) stays lit and counts the last 105 days' failures, the days its Failed link (ShowLogs) lists.
            var report = Get("Report/ExgActivityObjectsReport?graphType=2&isWidget=false&actionName=AddExchangeDistributionList");
            Assert.Contains("value=\"2\" id=\"md-graphyype\"", report);
            // The failure count is taken from the text of the ShowLogs Failure link for this
            // action.
            var failed = Regex.Match(report, "ShowLogs\\('Failure','AddExchangeDistributionList'\\)\">(\\d+)<").Groups[1].Value;
            // The audit log is queried with the same action, the POST method, the Failure code and
            // a UTC window from 105 days ago to now, in ISO 8601 with milliseconds.
            var page = Get("AuditLog/Index?IsActionExactMatch=true&UserId=0&isAuditLogReport=true&headLink=customers&flag=true&ActionName=AddExchangeDistributionList&HttpMethod=POST&HttpResponseCode=Failure&DateTo="
                + System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") + "&DateFrom=" + System.DateTime.UtcNow.AddDays(-105).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
            // The index page carries the grid's address in the data-uri of HdnGridDiv; its &amp;
            // entities are decoded and CurrentPage=1 is appended to fetch the listed rows.
            var listed = Get(Regex.Match(page, "id=\"HdnGridDiv\"[^>]*data-uri=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&") + "&CurrentPage=1");
            // Rows are counted by class trow and compared as text with the link's number; for
            // example, 4 matched rows must meet a link reading 4.
            Assert.Equal(Regex.Matches(listed, "class=\"trow\"").Count.ToString(), failed);
        }

        [Fact]
        public void ActivityReportCountsZeroForAUserWithoutActivity()
        {
            SignedInAs("2", () =>
            {
                var page = Get("Report/ExgActivityObjectsReportIndex");
                // A user with no activity must see 0 in both the OK and the Failure links rather
                // than an empty count.
                Assert.Contains("ShowLogs('OK','AddExgMailbox')\">0</a>", page);
                Assert.Contains("ShowLogs('Failure','AddExgMailbox')\">0</a>", page);
            });
        }

        [Fact]
        public void CustomReportIsListedShownAndDownloaded()
        {
            Assert.Contains("Mailbox sizes", Get("Report/ExchangeCustomReportIndex"));
            Assert.Contains("ceo@contoso.com", Get("Report/GenerateCustomReport?reportId=1"));
            Assert.Contains("ceo@contoso.com", Get("Report/DownloadCSV?reportId=1"));
        }

        [Fact]
        public void CustomReportAddedFromTheListIsListed()
        {
            Assert.Contains("ExchangeReports.AddExchangeCustomReport(this);", Get("Report/ExchangeCustomReportIndex"));
            // A blank report name is refused with EnterNameAndColumns.
            Assert.Contains("EnterNameAndColumns", PostForm("Report/AddExchangeCustomReport", "reportName", "", "columns", "DisplayName"));
            // Columns are posted as one comma-separated string, and success closes the dialog.
            Assert.Contains("Layout.CloseModelDialog();", PostForm("Report/AddExchangeCustomReport", "reportName", "Quota overview", "columns", "DisplayName, Quota"));
            Assert.Contains("Quota overview", Get("Report/ListExchangeCustomReports"));
        }

        [Fact]
        public void DynamicReportAppliesTheSavedFilter()
        {
            Assert.Contains("Mailbox quota report", Get("Report/DyanmicReportIndex?GroupId=1&ReportGroup=Enterprise"));
            Assert.Contains("intern@contoso.com", Get("Report/ReportIndex?dynamicReportId=1"));
            // Filter 1 is expected to exclude the intern's mailbox that the unfiltered report
            // shows.
            Assert.DoesNotContain("intern@contoso.com", Get("Report/ListReport?DynamicReportId=1&FilterList=1"));
        }

        [Fact]
        public void DynamicReportSearchesTheTypedColumn()
        {
            // Search values arrive as searchColName.<column> parameters, and the empty UsedMB term
            // must not narrow the Mailbox=CEO match.
            var rows = Get("Report/ListReport?DynamicReportId=1&searchColName.Mailbox=CEO&searchColName.UsedMB=&CurrentPage=1");
            Assert.Contains("ceo@contoso.com", rows);
            Assert.DoesNotContain("intern@contoso.com", rows);
            // The returned grid's data-uri keeps only the report id, not the search terms.
            Assert.Contains("data-uri=\"/Report/ListReport?DynamicReportId=1\"", rows);
        }

        [Fact]
        public void AddedFilterIsOffered()
        {
            var token = Token(Get("Report/AddFilter?reportId=1"));
            // Filter rows are posted as indexed arrays (CoulmnId, Operator, Value1, Value2), and
            // FilterId 0 with IsEdit false adds a new filter.
            Assert.Contains("\"ErrorCode\":0", Post("Report/AddUpdateFilter", new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "DynamicReportId", "1" }, { "FilterId", "0" }, { "IsEdit", "false" }, { "DisplayName", "Small mailboxes" }, { "CoulmnId[0]", "2" }, { "Operator[0]", "lessthan" }, { "Value1[0]", "100" }, { "Value2[0]", "" } }));
            Assert.Contains("Small mailboxes", Get("Report/GetAllReportFilters?ReportId=1"));
        }

        [Fact]
        public void BetweenFilterRunsAndOpensForEdit()
        {
            var token = Token(Get("Report/AddFilter?reportId=1"));
            var added = Post("Report/AddUpdateFilter", new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "DynamicReportId", "1" }, { "FilterId", "0" }, { "IsEdit", "false" }, { "DisplayName", "Used 10 to 100" },
                { "CoulmnId[0]", "1" }, { "Operator[0]", "equalto" }, { "Value1[0]", "" }, { "CoulmnId[1]", "2" }, { "Operator[1]", "between" }, { "Value1[1]", "10" }, { "Value2[1]", "100" } });
            var filterId = Regex.Match(added, "\"FilterId\":(\\d+)").Groups[1].Value;
            var rows = Get("Report/ListReport?DynamicReportId=1&FilterList=" + filterId);
            Assert.Contains("intern@contoso.com", rows);
            Assert.DoesNotContain("ceo@contoso.com", rows);
            // Reopening the filter for edit must fill the second row's upper bound back in.
            Assert.Contains("name=\"Value2[1]\" value=\"100\"", Get("Report/AddFilter?reportId=1&filterId=" + filterId));
        }

        [Fact]
        public void DeletedFilterIsNoLongerOffered()
        {
            var token = Token(Get("Report/AddFilter?reportId=1"));
            var added = Post("Report/AddUpdateFilter", new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "DynamicReportId", "1" }, { "FilterId", "0" }, { "DisplayName", "Short-lived filter" }, { "CoulmnId[0]", "1" }, { "Operator[0]", "contains" }, { "Value1[0]", "ceo" } });
            var filterId = Regex.Match(added, "\"FilterId\":(\\d+)").Groups[1].Value;
            // Deletion takes both the report id and the filter id.
            Assert.Contains("\"ErrorCode\":0", Post("Report/DeleteDynamicReportFilter", new Dictionary<string, string> { { "reportId", "1" }, { "filterId", filterId } }));
            Assert.DoesNotContain("Short-lived filter", Get("Report/GetAllReportFilters?ReportId=1"));
        }

        [Fact]
        public void BillingReportListsTheCustomers()
        {
            Assert.Contains("TotalSoldPlans", Get("Report/BillingReportList"));
        }

        [Fact]
        public void HomeWidgetsOpenTheBillingReports()
        {
            Assert.Contains("reseller1", Get("Report/BillingReport?Flag=All&groupId=1&groupName=Customers&reportId=1&hFlag=true"));
            Assert.Contains("Due invoices", Get("Report/BillingFilterReportsIndex"));
            Assert.Contains("12.5 GB", Get("Report/QuotaReports"));
            var received = Get("Payment/MyReceivedPayments?Flag=CURRENT_MONTH&groupId=4&groupName=Receipts&reportId=19&hFlag=true");
            // The markup is lowercased before matching so letter case doesn't matter; only payment
            // 2 may appear under the CURRENT_MONTH flag.
            Assert.Contains("data-paymentid=\"2\"", received.ToLower());
            Assert.DoesNotContain("data-paymentid=\"1\"", received.ToLower());
        }
    }
}
