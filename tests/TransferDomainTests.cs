/*
 * Covers domain transfers: the list, the transfer form, refusal by the registrar, a missing key,
 * deletion, and which transfers each signed-in user can see. The visibility test signs in as other
 * users through User/AutoLogin. It signs out in a finally block, so later requests on the shared
 * panel go back to the default session even when a request or assertion inside fails.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class TransferDomainTests : PanelTest
    {
        public TransferDomainTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void TransfersScreenListsTheTransfers()
        {
            Assert.Contains("moving-seed.com", Get("TransferDomain/Index"));
        }

        [Fact]
        public void TransferGoesToTheRegistrarWhichRefuses()
        {
            Assert.Contains("transferdomain", Get("TransferDomain/TransferDomain"));
            Assert.Contains("RefusedByRegistrar", Post("TransferDomain/TransferDomain", new Dictionary<string, string> { { "DomainName", "incoming.com" }, { "EPPKey", "key-1" }, { "RegistrantId", "1" }, { "PNameServer", "ns1.seed-host.test" }, { "SNameServer", "ns2.seed-host.test" } }));
            // A refused transfer must leave no entry for the domain in the list.
            Assert.DoesNotContain("incoming.com", Get("TransferDomain/ListTransferDomains"));
        }

        [Fact]
        public void TransfersListedAreTheOwnersAndThoseOfItsUsers()
        {
            string client, reseller;
            // The lists are stored and asserted only after the finally block has logged out, so a
            // failing check cannot leave the panel signed in as user 2.
            try
            {
                PostForm("User/AutoLogin", "userId", "3");
                // User 3 orders this transfer, and both the user's own list and user 2's list are
                // expected to show it.
                Assert.Contains("TransferOrdered", Post("TransferDomain/TransferDomain", Form("DomainName", "client1-moving.com", "EPPKey", "key-3", "RegistrantId", "2701", "PNameServer", "ns1.seed-host.test", "SNameServer", "ns2.seed-host.test")));
                client = Get("TransferDomain/ListTransferDomains");
                Get("Auth/Logout");
                PostForm("User/AutoLogin", "userId", "2");
                reseller = Get("TransferDomain/ListTransferDomains");
            }
            finally
            {
                Get("Auth/Logout");
            }
            Assert.Contains("client1-moving.com", client);
            Assert.Contains("client1-moving.com", reseller);
            // The reseller sees its user's transfer but not the seed transfer.
            Assert.DoesNotContain("moving-seed.com", reseller);
            // After logout, the default session's list also includes the transfer that user 3
            // ordered.
            Assert.Contains("client1-moving.com", Get("TransferDomain/ListTransferDomains"));
        }

        [Fact]
        public void TransferWithoutKeyIsRefused()
        {
            Assert.Contains("EnterDomainKeyAndRegistrar", Post("TransferDomain/TransferDomain", new Dictionary<string, string> { { "DomainName", "incoming.com" }, { "EPPKey", "" }, { "RegistrantId", "1" } }));
        }

        [Fact]
        public void DeletedTransferLeavesTheList()
        {
            Assert.Contains("\"IsSuccess\":true", Post("TransferDomain/DeleteTransferDomain", new Dictionary<string, string> { { "transferId", "2" } }));
            Assert.DoesNotContain("old-transfer.com", Get("TransferDomain/ListTransferDomains"));
        }
    }
}
