/*
 * Checks the private IP pool: listing addresses and their users, adding a range, assigning free
 * addresses to users and taking them back. Results come back either as message keys, such as
 * IpAddressesAdded or EnterServerAndValidIps, or as an IsSuccess flag in JSON. The reseller test
 * is one sequence whose steps depend on each other. It signs in as user 2 and then as user 3 to
 * show what each of them may see and do.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class IpAddressTests : PanelTest
    {
        public IpAddressTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void PrivatePoolScreenListsTheAddressesAndTheirUsers()
        {
            Assert.Contains("href=\"/IpAddress/PrivateIpAddressesIndex\"", Get(""));
            var screen = Get("IpAddress/PrivateIpAddressesIndex");
            Assert.Contains("192.168.20.5", screen);
            Assert.Contains("client2", screen);
            Assert.Contains("IpAddress.AddPrivateIpAddress()", screen);
            Assert.Contains("IpAddress.AssignUserIpAddress()", screen);
            Assert.Contains("IpAddress.UnassignUserIpAddress(this)", screen);
        }

        [Fact]
        public void AddedRangeIsListed()
        {
            Assert.Contains("ipaddressprivate", Get("IpAddress/AddPrivateIpAddress"));
            Assert.Contains("IpAddressesAdded", Post("IpAddress/SaveIpAddress", new Dictionary<string, string> { { "IpType", "privateip" }, { "ServerClusterId", "1" }, { "IpAddress", "192.168.40.10" }, { "Limit", "11" }, { "SubnetMask", "255.255.255.0" }, { "Gateway", "192.168.40.1" }, { "PreferredDns", "192.168.40.2" } }));
            Assert.Contains("192.168.40.11", Get("IpAddress/PrivateIpAddressesIndex"));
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
            // IsPublicIps false selects the private pool for the address being assigned.
            Assert.Contains("IpAddressesAssigned", Post("IpAddress/AssignUserIpAddress", new Dictionary<string, string> { { "UserName", "client1" }, { "ServerClusterId", "1" }, { "IpAddress", "192.168.20.6" }, { "IsPublicIps", "false" } }));
            Assert.Contains("client1", Get("IpAddress/ListPrivateIpAddresses"));
        }

        [Fact]
        public void ResellerGivesItsAddressesToItsUsersAndTakesThemBack()
        {
            SignedInAs("2", () =>
            {
                var screen = Get("IpAddress/PrivateIpAddressesIndex");
                Assert.Contains("192.168.20.7", screen);
                // The reseller's screen shows only its own pool: .7 is listed and .5 is not.
                Assert.DoesNotContain("192.168.20.5", screen);
                Assert.Contains("IpAddress.AssignUserIpAddress()", screen);
                // Address .6 is not free in the reseller's pool, so it is refused with
                // IpsNotFreeInPool.
                Assert.Contains("IpsNotFreeInPool", PostForm("IpAddress/AssignUserIpAddress", "UserName", "client1", "ServerClusterId", "1", "IpAddress", "192.168.20.6", "IsPublicIps", "false"));
                // The free address .8 is refused for client2 with EnterUserAndValidIps, and the
                // next post assigns the same address to client1.
                Assert.Contains("EnterUserAndValidIps", PostForm("IpAddress/AssignUserIpAddress", "UserName", "client2", "ServerClusterId", "1", "IpAddress", "192.168.20.8", "IsPublicIps", "false"));
                Assert.Contains("IpAddressesAssigned", PostForm("IpAddress/AssignUserIpAddress", "UserName", "client1", "ServerClusterId", "1", "IpAddress", "192.168.20.8", "IsPublicIps", "false"));
                Assert.Contains("Assigned</span> client1", Get("IpAddress/ListPrivateIpAddresses?IpAddress=192.168.20.8"));
                // Id 7502 is taken back successfully, while the later calls with ids 78 and 7500
                // are refused with IsSuccess false.
                Assert.Contains("\"IsSuccess\":true", PostForm("IpAddress/UnassignUserIpAddress", "ipAddressId", "7502"));
                Assert.Contains("Assigned</span> reseller1", Get("IpAddress/ListPrivateIpAddresses?IpAddress=192.168.20.9"));
                Assert.Contains("\"IsSuccess\":false", PostForm("IpAddress/UnassignUserIpAddress", "ipAddressId", "78"));
                Assert.Contains("\"IsSuccess\":false", PostForm("IpAddress/DeleteIpAddress", "ipAddressId", "7500"));
            });
            // Back as the host, address .7 is still listed.
            Assert.Contains("192.168.20.7", Get("IpAddress/ListPrivateIpAddresses?IpAddress=192.168.20.7"));
            SignedInAs("3", () =>
            {
                // As user 3, the add button is hidden and saving a range is refused with the
                // server-and-address key.
                Assert.DoesNotContain("IpAddress.AddPrivateIpAddress()", Get("IpAddress/PrivateIpAddressesIndex"));
                Assert.Contains("EnterServerAndValidIps", PostForm("IpAddress/SaveIpAddress", "IpType", "privateip", "ServerClusterId", "1", "IpAddress", "192.168.42.1", "SubnetMask", "255.255.255.0", "Gateway", "192.168.42.254", "PreferredDns", "192.168.42.253"));
            });
        }
    }
}
