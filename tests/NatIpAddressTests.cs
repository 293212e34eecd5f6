/*
 * Covers the NAT mapping screens: the list, adding a range of external-to-internal address
 * mappings, the server picker on the add form, refusing an invalid address, and deleting a
 * mapping. Each test posts form data through the PanelTest helpers and reads the page that comes
 * back.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class NatIpAddressTests : PanelTest
    {
        public NatIpAddressTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void NatScreenListsTheMappings()
        {
            Assert.Contains("198.51.100.20", Get("NatIpAddress/NatIpAddressesIndex"));
        }

        [Fact]
        public void AddedRangeIsMappedAddressByAddress()
        {
            Assert.Contains("natipaddress", Get("NatIpAddress/AddNatIpAddress"));
            Assert.Contains("NatIpsAdded", Post("NatIpAddress/SaveIpAddress", new Dictionary<string, string> { { "ServerId", "1" }, { "IsIPv6", "0" }, { "IPv4ExternalIpAddress", "198.51.100.40" }, { "Limit", "41" }, { "IPv4InternalIpAddress", "10.10.0.40" } }));
            var list = Get("NatIpAddress/ListNatIpAddresses");
            Assert.Contains("198.51.100.41", list);
            Assert.Contains("10.10.0.41", list);
        }

        [Fact]
        public void AddFormListsTheVirtualizationServers()
        {
            var servers = Get("NatIpAddress/GetServersForNAT");
            Assert.Contains("seed-web-01", servers);
            // The seed-linux-02 server must not be offered for NAT.
            Assert.DoesNotContain("seed-linux-02", servers);
        }

        [Fact]
        public void InvalidAddressIsRefused()
        {
            // A text that is not an address must be refused with the EnterServerAndValidIps
            // message.
            Assert.Contains("EnterServerAndValidIps", Post("NatIpAddress/SaveIpAddress", new Dictionary<string, string> { { "ServerId", "1" }, { "IsIPv6", "0" }, { "IPv4ExternalIpAddress", "not-an-ip" }, { "IPv4InternalIpAddress", "10.10.0.40" } }));
        }

        [Fact]
        public void DeletedMappingLeavesTheList()
        {
            Post("NatIpAddress/DeleteNatIpAddress", new Dictionary<string, string> { { "natId", "2" } });
            Assert.DoesNotContain("198.51.100.99", Get("NatIpAddress/ListNatIpAddresses"));
        }
    }
}
