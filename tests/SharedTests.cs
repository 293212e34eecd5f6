/*
 * Checks panel pieces that many screens reuse, grid paging, organization and user pickers, a quota
 * report and profile editors, by fetching each partial and looking for seed values.
 */
using System.Net;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class SharedTests : PanelTest
    {
        public SharedTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void GridKeepsThePickedPageSize()
        {
            // The picked size is remembered: a later request with only CurrentPage still renders
            // 30 as selected.
            Assert.Contains("data-recperpage=\"30\"", Get("AuditLog/AuditLogList?PageSize=30"));
            Assert.Contains("selected=\"selected\" value=\"30\"", Get("AuditLog/AuditLogList?CurrentPage=1"));
            // Sets the size back to 20, so the remembered 30 does not carry into later audit log
            // lists.
            Get("AuditLog/AuditLogList?PageSize=20");
        }

        [Fact]
        public void ListOrganizationsShowsTheSeedOrganization()
        {
            Assert.Contains("data-org=\"contoso-shared\"", Get("Shared/ListOrganizations"));
        }

        [Fact]
        public void QuotaViolationReportShowsTheAffectedUserOfThePlan()
        {
            var page = Get("Shared/QuotaViolationReport?planId=1401");
            Assert.Contains("Mailboxes", page);
            Assert.Contains("resellerone", page);
            // Remaining: the user's 8 allocated less the user's own 0 sold, not the resource's 12.
            Assert.Matches(@"resellerone</td>\s*<td>5</td>\s*<td>8</td>\s*<td>0</td>\s*<td>8</td>", page);
        }

        [Fact]
        public void UsageBillingUsersPickerShowsTheSeedUser()
        {
            Assert.Contains("hostadmin", Get("Shared/MultiOptionUsageBillingUsers?containerName=BillingUsers"));
        }

        [Fact]
        public void OrganizationComboboxLoadsOrganizationsBySearch()
        {
            Assert.Contains("/ExgMailbox/GetOrganizationsList", Get("Shared/AutoCompleteCombobox?id=Org"));
            // The lower-case term shared finds the seed organization whose name has it
            // capitalised, so the search ignores case.
            Assert.Contains("Contoso Shared", Get("ExgMailbox/GetOrganizationsList?searchString=shared&currentPage=1"));
        }

        [Fact]
        public void MailboxRecipientsListShowsTheSeedRecipient()
        {
            Assert.Contains("sender@contoso-shared.com", Get("Shared/ListMailboxRecipients?mailboxId=1401"));
        }

        [Fact]
        public void GeneralProfileEditorsShowTheSeedProfile()
        {
            Assert.Contains("manager@contoso-shared.com", Get("Shared/GeneralProfile/1401"));
            Assert.Contains("Alice", Get("Shared/ActiveDirectoryGeneralProfile/1401"));
        }

        [Fact]
        public void GeneralProfileOfAnUnknownUserIsNotFound()
        {
            // Only the status matters here: an unknown user id must end in 404 Not Found, and the
            // body is not read.
            Get("Shared/GeneralProfile/999999", HttpStatusCode.NotFound);
        }

        [Fact]
        public void AutoCompleteEditorSuggestsUserNames()
        {
            Assert.Contains("/Shared/UserNames", Get("Shared/AutoComplete?userName=host"));
            // The editor's source is the user names action, and a term that begins a user name is
            // enough to suggest it.
            Assert.Contains("hostadmin", Get("Shared/UserNames?term=host"));
        }
    }
}
