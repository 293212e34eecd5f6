using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class IpAddressTests : PanelTest
    {
        public IpAddressTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void PrivatePoolListsTheAddressesAndTheirUsers()
        {
            var list = Get("IpAddress/ListPrivateIpAddresses");
            Assert.Contains("192.168.20.5", list);
            Assert.Contains("client2", list);
        }

        [Fact]
        public void AddedRangeIsListed()
        {
            Assert.Contains("ipaddressprivate", Get("IpAddress/AddPrivateIpAddress"));
            Assert.Contains("IpAddressesAdded", Post("IpAddress/SaveIpAddress", new Dictionary<string, string> { { "IpType", "privateip" }, { "ServerClusterId", "1" }, { "IpAddress", "192.168.40.10" }, { "Limit", "11" }, { "SubnetMask", "255.255.255.0" }, { "Gateway", "192.168.40.1" }, { "PreferredDns", "192.168.40.2" } }));
            Assert.Contains("192.168.40.11", Get("IpAddress/ListPrivateIpAddresses"));
        }

        [Fact]
        public void InvalidAddressIsRefused()
        {
            Assert.Contains("EnterServerAndValidIps", Post("IpAddress/SaveIpAddress", new Dictionary<string, string> { { "IpType", "privateip" }, { "ServerClusterId", "1" }, { "IpAddress", "not-an-ip" }, { "SubnetMask", "255.255.255.0" }, { "Gateway", "192.168.40.1" }, { "PreferredDns", "192.168.40.2" } }));
        }

        [Fact]
        public void FreeAddressIsGivenToTheUser()
        {
            Assert.Contains("assignUserIpAddressesForm", Get("IpAddress/AssignUserIpAddress"));
            Assert.Contains("IpAddressesAssigned", Post("IpAddress/AssignUserIpAddress", new Dictionary<string, string> { { "UserName", "client1" }, { "ServerClusterId", "1" }, { "IpAddress", "192.168.20.6" }, { "IsPublicIps", "false" } }));
            Assert.Contains("client1", Get("IpAddress/ListPrivateIpAddresses"));
        }
    }
}
