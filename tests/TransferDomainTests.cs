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
            Assert.DoesNotContain("incoming.com", Get("TransferDomain/ListTransferDomains"));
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
