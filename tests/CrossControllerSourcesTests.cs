/*
 * Exercises the lookups and popup forms that one panel screen fetches from another controller, and
 * checks each response body as text for JSON labels, HTML values or messages that must or must not
 * appear. Each test calls Get or Post on a controller path and asserts on the returned string.
 * Several tests post a change first and then read it back through a second endpoint, so their
 * checks depend on what that post stored. SignedInAs runs a block under another account id, to
 * show that a listing is narrowed to that account.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>Data sources and forms that held screens call on other controllers.</summary>
    public class CrossControllerSourcesTests : PanelTest
    {
        public CrossControllerSourcesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void UserAutocompleteListsTheUsersBelowTheOwnerAtEveryLevelMatchingTheTerm()
        {
            // Under the default sign-in, the term cli matches both client1 and client2. Under
            // account 2 only client1 comes back, so the result depends on who is signed in and not
            // on the term alone.
            var users = Get("User/GetAllUsers?term=cli");
            Assert.Contains("\"label\":\"client2\"", users);
            Assert.Contains("\"label\":\"client1\"", users);
            SignedInAs("2", () =>
            {
                var resellers = Get("User/GetAllUsers?term=cli");
                Assert.Contains("\"label\":\"client1\"", resellers);
                // This checks the quoted name rather than the label pair, so client2 must be
                // absent from the whole JSON and not only from the labels.
                Assert.DoesNotContain("\"client2\"", resellers);
            });
        }

        [Fact]
        public void MultiOptionPickerOffersTheOwnersUsers()
        {
            Assert.Contains("\"Name\":\"client2\"", Get("Setting/MultiSelectList?customersOnly=true"));
        }

        [Fact]
        public void CreditCardTypeFilterListsTheCardTypes()
        {
            Assert.Contains("MasterCard", Get("Setting/GetCreditCardTypes"));
        }

        [Fact]
        public void ProviderComboListsOnlyConfiguredTypesOfTheRole()
        {
            // ConfiguredOnly=true narrows the databaseserver role to configured types: MSSQL is
            // listed and MYSQL is not.
            var types = Get("Providers/GetProvidersCombo?serverRole=databaseserver&ConfiguredOnly=true");
            Assert.Contains("MSSQL", types);
            Assert.DoesNotContain("MYSQL", types);
        }

        [Fact]
        public void RecurringDurationsOfAnAddOnResource()
        {
            Assert.Contains("Monthly", Get("BillingConfig/GetItemRecurringDurations?itemID=2&itemType=addon.resource"));
        }

        [Fact]
        public void FinancialReportOffersTheOwnersMailOrganizations()
        {
            var names = Get("Organizations/GetUserNonAdOrganizationsForAutoComplete?term=contoso");
            Assert.Contains("\"Contoso\"", names);
            // Contoso Cloud contains the term but must still be left out. The exact quoted name is
            // checked for presence, and the longer name must be missing.
            Assert.DoesNotContain("Contoso Cloud", names);
        }

        [Fact]
        public void DomainControllerConnectsOnlyWhereTheBackendHasItsDirectory()
        {
            // The auth type is the same in both calls and only the controller name differs: dc01
            // answers IsSuccess true and dc09 answers false.
            Assert.Contains("\"IsSuccess\":true", Get("Configuration/CheckAdConnectivity?domainController=dc01.corp.test&authType=ADUser"));
            Assert.Contains("\"IsSuccess\":false", Get("Configuration/CheckAdConnectivity?domainController=dc09.corp.test&authType=ADUser"));
        }

        [Fact]
        public void InvoiceEmailFormNamesTheCustomerAndQueuesTheMail()
        {
            // The GET form for user 4 carries that customer's address. The POST for the same user
            // then answers with Status 1.
            Assert.Contains("client2@example.com", Get("Invoice/SendInvoiceEmail?sendEmailToUserId=4"));
            var answer = Post("Invoice/SendEmail", new Dictionary<string, string> { { "Subject", "Invoice 7" }, { "Body", "Attached" }, { "UserId", "4" }, { "Content", "<p>Total</p>" } });
            Assert.Contains("\"Status\":1", answer);
        }

        [Fact]
        public void StatsBoxShowsTheResourcesOfTheServerRole()
        {
            // The DATABASESERVER stats list the requested database resources and leave out Office
            // 365 users. Only the MSONLINE role's stats endpoint reports Office 365 users.
            var stats = Get("Resources/GetResourcesStats?resources=sqlserverdb,mysqldb&serverRole=DATABASESERVER");
            Assert.Contains("SQL Server databases", stats);
            Assert.DoesNotContain("Office 365 users", stats);
            Assert.Contains("Office 365 users", Get("Office365Organization/GetStats?serverRole=MSONLINE"));
        }

        [Fact]
        public void ManualInvoiceItemJoinsTheCustomersUnbilledItems()
        {
            // An empty amount is refused with an alert-danger response. The reply to the post with
            // amount 40 is not checked; its effect is checked when Migration work shows among user
            // 4's unbilled items.
            Assert.Contains("alert-danger", Post("Invoice/GenerateManualInvoiceItem", new Dictionary<string, string> { { "userId", "4" }, { "amount", "" }, { "description", "Migration" } }));
            Post("Invoice/GenerateManualInvoiceItem", new Dictionary<string, string> { { "userId", "4" }, { "amount", "40" }, { "description", "Migration work" } });
            Assert.Contains("Migration work", Get("Invoice/UnbilledInvoiceItems?userId=4"));
        }

        [Fact]
        public void TemplateMailUsersAreChosenInTheAdvancedSetting()
        {
            // Posting userIds 4 for InvoiceGenerated answers ErrorCode 0. The GET for the same
            // template then renders user 4's box as checked.
            Assert.Contains("\"ErrorCode\":0", Post("EmailTemplate/ListUsersForMailSettings", new Dictionary<string, string> { { "templateName", "InvoiceGenerated" }, { "userIds", "4" } }));
            Assert.Contains("value=\"4\" checked", Get("EmailTemplate/ListUsersForMailSettings?templateName=InvoiceGenerated&gridPrefix=EmailTemplate"));
        }

        [Fact]
        public void GatewayCurrenciesAreSaved()
        {
            // The saved currency list for gateway 1 is read back as a checked box with value 1.
            Post("Gateway/GatewayCurrencySetting", new Dictionary<string, string> { { "gatewayId", "1" }, { "currencyIds", "1" } });
            Assert.Contains("value=\"1\" checked", Get("Gateway/GatewayCurrencySetting?gatewayId=1"));
        }

        [Fact]
        public void CustomReportDefinedInThePopupIsListed()
        {
            // The columns are posted as one comma-separated string, and the report is then found
            // by its name in the list.
            Post("Report/AddExchangeCustomReport", new Dictionary<string, string> { { "reportName", "Quota use" }, { "columns", "Mailbox, Quota" } });
            Assert.Contains("Quota use", Get("Report/ListExchangeCustomReports"));
        }

        [Fact]
        public void ExistingDirectoryUserIsAddedToTheSiteOnce()
        {
            Assert.Contains("erin@contoso.test", Get("SharePointUsers/GetSharePointExistingUsers?siteId=1"));
            // After the save answers alert-success, the existing-users lookup for site 1 no longer
            // offers erin, so the same user cannot be picked a second time.
            var user = new Dictionary<string, string> { { "SiteId", "1" }, { "SPDomain", "contoso.test" }, { "UseExistingUser", "false" }, { "ExistingUserName", "erin@contoso.test" }, { "SelectedRoles", "Read" } };
            Assert.Contains("alert-success", Post("SharePointUsers/SaveSharePointUser", user));
            Assert.DoesNotContain("erin@contoso.test", Get("SharePointUsers/GetSharePointExistingUsers?siteId=1"));
        }

        [Fact]
        public void VmPlatformFilterListsTheVirtualizationPlatforms()
        {
            Assert.Contains("\"Value\":\"HyperV\"", Get("Platform/GetPlatforms"));
        }

        [Fact]
        public void WebServerSettingsOfferTheKnownDomainControllers()
        {
            Assert.Contains("dc01.corp.test", Get("WebServer/GetDomainControllers?serverId=1"));
        }

        [Fact]
        public void BrowsePopupsListTheServersFoldersAndTheDirectorysOus()
        {
            // The browse popup lists folders of the server at that IP, with files skipped. The
            // Active Directory popup for the same server lists OU distinguished names.
            var folders = Get("Browse/Index?Ip=10.0.0.11&ServerType=Windows&SelectedValue=&SkipFiles=True&RemoteServer=False");
            Assert.Contains("D:\\Backups", folders);
            Assert.Contains("OU=Sales,OU=Fabrikam,DC=corp,DC=test", Get("ActiveDirectory/Index?Ip=10.0.0.11&ServerType=Windows"));
        }
    }
}
