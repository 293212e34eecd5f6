/*
 * Checks mail domains and their mailboxes: adding, importing and deleting domains, the
 * distribution list, and mailbox names and addresses. Success is read from the script the response
 * carries, such as closing the dialog and reloading the grid. Failure is read from validation
 * messages. Some tests post twice, first with input that must fail and then with input that must
 * succeed, and check the list after each post.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class MailDomainTests : PanelTest
    {
        public MailDomainTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void MailDomainAddedOnTheProvidersServer()
        {
            Assert.Contains("northwind.test", Get("MailDomain/Index"));
            Assert.Contains("addmaildomain", Get("MailDomain/AddMailDomain"));
            // With CreateForMe true, no UserName is sent and the domain is still added and listed.
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", Post("MailDomain/SetMailDomain", new Dictionary<string, string> { { "MailDomainName", "adventure.test" }, { "ProviderName", "HMAIL" }, { "CreateForMe", "true" } }));
            Assert.Contains("adventure.test", Get("MailDomain/ListMailDomains?MailDomainName=adventure"));
        }

        [Fact]
        public void MailDomainWithoutNameIsRefused()
        {
            Assert.Contains("MailDomainName is required", Post("MailDomain/SetMailDomain", new Dictionary<string, string> { { "MailDomainName", "" }, { "ProviderName", "HMAIL" }, { "CreateForMe", "true" } }));
        }

        [Fact]
        public void MailDomainWithAddDnsGetsItsZoneUnderItsOwner()
        {
            Assert.Contains("seed-web-01", Get("MailDomain/GetDnsServers?provider=MSDNS"));
            // When AddDns is true and MailServerIp is empty, the answer carries
            // ShowMainStatusMsg(0 and the domain is not listed afterwards.
            Assert.Contains("ShowMainStatusMsg(0", PostForm("MailDomain/SetMailDomain", "MailDomainName", "dnsmail.test", "ProviderName", "HMAIL", "CreateForMe", "false", "UserName", "client1", "AddDns", "true", "MailServerIp", "", "DnsProviderName", "MSDNS", "DnsServerRoleId", "1"));
            Assert.DoesNotContain("dnsmail.test", Get("MailDomain/ListMailDomains?MailDomainName=dnsmail"));
            // The same post with a MailServerIp adds the domain. Its DNS zone then appears in the
            // zone list when signed in as user 3.
            PostForm("MailDomain/SetMailDomain", "MailDomainName", "dnsmail.test", "ProviderName", "HMAIL", "CreateForMe", "false", "UserName", "client1", "AddDns", "true", "MailServerIp", "10.0.0.40", "DnsProviderName", "MSDNS", "DnsServerRoleId", "1");
            SignedInAs("3", () => Assert.Contains("dnsmail.test", Get("Dns/ListDnsZones")));
        }

        [Fact]
        public void MailBoxesAndDistributionListOfADomain()
        {
            Assert.Contains("ann@northwind.test", Get("MailDomain/ListMailBoxes?mailDomainId=1"));
            // Members are sent as one comma-separated string, and the edit screen reads them back.
            Assert.Contains("Layout.CloseModelDialog();", Post("MailDomain/UpdateDistributionList", new Dictionary<string, string> { { "MailDomainId", "1" }, { "Members", "ann@northwind.test, sam@northwind.test" } }));
            Assert.Contains("sam@northwind.test", Get("MailDomain/EditDistributionList?mailDomainId=1"));
        }

        [Fact]
        public void MailDomainWithAnEmptyServerIsNotSaved()
        {
            // An empty ServerRoleId fails model validation with the standard required-field
            // message, and the domain does not appear in the list.
            Assert.Contains("The ServerRoleId field is required.", PostForm("MailDomain/SetMailDomain", "CreateForMe", "false", "UserName", "hostadmin", "ProviderName", "HMAIL", "ServerRoleId", "", "MailDomainName", "wingtip.test"));
            Assert.DoesNotContain("wingtip.test", Get("MailDomain/ListMailDomains?MailDomainName=wingtip"));
        }

        [Fact]
        public void MailBoxRenamedAndGivenAddresses()
        {
            // A saved mailbox answers with a script that reopens the mailbox list for domain 1.
            Assert.Contains("The mailbox is saved.\"); Exchange.Dialog('/MailDomain/ListMailBoxes', { mailDomainId: 1 })", PostForm("MailDomain/EditMailBox", "MailBoxId", "2501", "MailBoxDisplayName", "Joe Miller"));
            Assert.Contains("Joe Miller", Get("MailDomain/ListMailBoxes?mailDomainId=1"));
            // The addresses are posted to ListEmailAddresses as one comma-separated string. A GET
            // of the same action lists each address in its own li element.
            PostForm("MailDomain/ListEmailAddresses", "MailBoxId", "2501", "EmailAddresses", "j.miller@northwind.test, sales@northwind.test");
            Assert.Contains("<li>sales@northwind.test</li>", Get("MailDomain/ListEmailAddresses?mailBoxId=2501"));
        }

        [Fact]
        public void MailBoxWithoutNameIsRefused()
        {
            Assert.Contains("MailBoxDisplayName is required", PostForm("MailDomain/EditMailBox", "MailBoxId", "2501", "MailBoxDisplayName", ""));
        }

        [Fact]
        public void ClientListsAndDeletesOnlyItsOwnMailDomains()
        {
            SignedInAs("3", () =>
            {
                // This is posted as user 3 with CreateForMe, so the domain is listed for that
                // user.
                PostForm("MailDomain/SetMailDomain", "MailDomainName", "client1-own.test", "ProviderName", "HMAIL", "CreateForMe", "true");
                var list = Get("MailDomain/ListMailDomains");
                Assert.Contains("client1-own.test", list);
                Assert.DoesNotContain("northwind.test", list);
                // Domain 1 is reported as not found for this user, and it is still listed for the
                // host afterwards.
                Assert.Contains("No such mail domain", PostForm("MailDomain/DeleteMailDomain", "mailDomainId", "1"));
            });
            Assert.Contains("northwind.test", Get("MailDomain/ListMailDomains?MailDomainName=northwind"));
        }

        [Fact]
        public void MailDomainImportedFromItsServer()
        {
            Assert.Contains("onclick=\"MailServer.ImportMailDomain(this);\"", Get("MailDomain/Index"));
            Assert.Contains("ImportMailDomain", Get("MailDomain/ImportMailDomain"));
            Assert.Contains("tailspin.test", Get("MailDomain/ListMailDomainForSeletion?serverId=94"));
            // With AddForMe false and an empty OwnerName, the import has no owner and is refused.
            // With AddForMe true, the same import succeeds.
            Assert.Contains("Unknown owner", PostForm("MailDomain/ImportMailDomain", "OwnerId", "1", "ServerId", "94", "AddForMe", "false", "OwnerName", "", "MailDomainNames", "tailspin.test"));
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", PostForm("MailDomain/ImportMailDomain", "OwnerId", "1", "ServerId", "94", "AddForMe", "true", "OwnerName", "", "MailDomainNames", "tailspin.test"));
            Assert.Contains("tailspin.test", Get("MailDomain/Index"));
        }
    }
}
