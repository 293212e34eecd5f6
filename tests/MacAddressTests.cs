/*
 * Checks the MAC address pool: listing it, adding a range on a server, refusing bad input and
 * keeping assigned addresses from being deleted.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class MacAddressTests : PanelTest
    {
        public MacAddressTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void MacScreenListsTheAddresses()
        {
            Assert.Contains("5A:12:C1:77:09:0B", Get("MacAddress/Index"));
        }

        [Fact]
        public void AddedRangeIsListed()
        {
            Assert.Contains("macaddress", Get("MacAddress/AddMacAddress"));
            // The start address is given in lower case and Limit 11 adds a run of addresses. The
            // listing shows them in upper case, so the one after 0b:10 appears as 0B:11.
            Assert.Contains("MacAddressesAdded", Post("MacAddress/SaveMacAddress", new Dictionary<string, string> { { "ServerId", "1" }, { "MACAddress", "5a:12:c1:77:0b:10" }, { "Limit", "11" } }));
            Assert.Contains("5A:12:C1:77:0B:11", Get("MacAddress/ListMacAddresses"));
        }

        [Fact]
        public void AddFormListsTheHyperVServers()
        {
            // Only Hyper-V IaaS servers are offered, so one server is listed and the other is left
            // out.
            var servers = Get("Servers/GetVmServersCombo?serversType=iaas&virtualizationType=hyperv");
            Assert.Contains("seed-web-01", servers);
            Assert.DoesNotContain("seed-azure-01", servers);
        }

        [Fact]
        public void InvalidMacIsRefused()
        {
            Assert.Contains("EnterServerAndValidMac", Post("MacAddress/SaveMacAddress", new Dictionary<string, string> { { "ServerId", "1" }, { "MACAddress", "not-a-mac" } }));
        }

        [Fact]
        public void AssignedMacIsNotDeleted()
        {
            // Address 1 is assigned, so deleting it is answered with MacInUse.
            Assert.Contains("MacInUse", Post("MacAddress/DeleteMacAddress", new Dictionary<string, string> { { "macAddressId", "1" } }));
        }
    }
}
