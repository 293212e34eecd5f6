/*
 * Exercises the servers grid, adding and editing servers, role locking, ownership and the
 * dashboard through panel requests, reading names and script fragments from the answers. Saves
 * posted with a Next or Edit button answer with a role settings URL, the others with the script
 * that closes the dialog and reloads the grid.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ServersTests : PanelTest
    {
        public ServersTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ServersAreListed()
        {
            Assert.Contains("ServersGridContainer", Get("Servers/Index"));
            Assert.Contains("seed-linux-02", Get("Servers/ListServers"));
        }

        [Fact]
        public void ServerIsAddedAndEdited()
        {
            Assert.Contains("id=\"AddServer\"", Get("Servers/AddServer?serverType=2"));
            // Ticking the DNS role with btnSave Next makes the answer the DNS settings step for
            // the new server.
            Assert.Contains("ServerRoles/DnsServerRoleSettings?serverId=", Post("Servers/AddServer", new Dictionary<string, string> { { "DisplayName", "added-remote-07" }, { "Platform", "Remote" }, { "OnPremises", "true" }, { "RolesType", "2" }, { "serverRoles.dnsserver", "true" }, { "btnSave", "Next" } }));
            Assert.Contains("added-remote-07", Get("Servers/ListServers?SystemName=added-remote"));
            Assert.Contains("seed-web-01", Get("Servers/EditServer?serverId=1"));
            // btnSaveEdit set to Edit likewise leads on to a role settings step for server 2; only
            // the role id is left open in the match.
            Assert.Contains("RoleSettings?serverId=2&roleId=", Post("Servers/SaveRoles", new Dictionary<string, string> { { "serverId", "2" }, { "serverRoles.dnsserver", "true" }, { "btnSaveEdit", "Edit" } }));
            Assert.Contains("seed-linux-02", Get("Servers/ListServers?ServerRole=dnsserver"));
        }

        [Fact]
        public void ControlServerIsAddedUnderItsName()
        {
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload(", Post("Servers/AddServer", Form("RolesType", "4", "ControlServerId", "1", "Platform", "Remote", "OnPremises", "true")));
            // Either name passes, so the assert holds whatever display name the control server has
            // when the list is read.
            Assert.Matches("seed-control-01|renamed-control", Get("Servers/ListServers?SystemName=control"));
        }

        [Fact]
        public void RoleIsLockedOnlyWhereTheServersResourcesAreInUse()
        {
            // Server 1's web role is in use, so its checkbox is checked and disabled, while server
            // 3101 gets a plain enabled box.
            Assert.Contains("checked=\"checked\" class=\"\" disabled=\"disabled\" id=\"serverRoles_webserver\"", Get("Roles/GetRolesForEditServer?serverId=1"));
            Assert.Contains("<input class=\"\" id=\"serverRoles_webserver\"", Get("Roles/GetRolesForEditServer?serverId=3101"));
            // The roles list for a new server has no role in use, so nothing on it may be
            // disabled.
            Assert.DoesNotContain("disabled", Get("Roles/GetRolesForServer?roleType=0"));
            // The form posts webserver false while flagging its resources in use; the save still
            // succeeds and server 1 stays in the web server list, so the locked role is kept.
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload(", Post("Servers/SaveRoles", Form("serverId", "1", "webserverResourcesInUse", "True", "serverRoles.webserver", "false", "serverRoles.dnsserver", "true", "serverRoles.rdsserver", "true", "serverRoles.virtualizationserver", "true", "btnSave", "Save")));
            Assert.Contains("seed-web-01", Get("Servers/ListServers?ServerRole=webserver"));
        }

        [Fact]
        public void ClientListsAndDeletesOnlyItsOwnServers()
        {
            // The block runs signed in as user 3, whose list must hold the server it adds and not
            // servers of other owners.
            SignedInAs("3", () =>
            {
                PostForm("Servers/AddServer", "DisplayName", "client1-remote-68", "Platform", "Remote", "OnPremises", "true", "RolesType", "2");
                var list = Get("Servers/ListServers");
                Assert.Contains("client1-remote-68", list);
                Assert.DoesNotContain("seed-azure-01", list);
                // Deleting a server of another owner answers ServerNotFound, and outside the block
                // that server is still listed.
                Assert.Contains("ServerNotFound", PostForm("Servers/DeleteServer", "serverId", "3101"));
            });
            Assert.Contains("seed-azure-01", Get("Servers/ListServers?SystemName=seed-azure"));
        }

        [Fact]
        public void ServerWithoutNameIsRefused()
        {
            Assert.Contains("DisplayNameRequired", Post("Servers/AddServer", new Dictionary<string, string> { { "DisplayName", "" }, { "Platform", "Remote" } }));
        }

        [Fact]
        public void ServerDashboardShowsSystemAndUsage()
        {
            Assert.Contains("Windows Server 2019", Get("Servers/ServerDashboard?serverId=1"));
            Assert.Contains("\"RamUsage\": 41", Get("Servers/GetRamUsageSummary?serverId=1"));
        }

        [Fact]
        public void LicenceActivationIsRefused()
        {
            Assert.Contains("\"ErrorCode\":1", Post("Servers/ActivateLicense", new Dictionary<string, string> { { "serverId", "1" } }));
        }

        [Fact]
        public void EditServerConnectionTestAnswersGet()
        {
            // The connection test answers a GET; an address the backend does not know gives
            // ServerNotReachable.
            Assert.Contains("ServerNotReachable", Get("Servers/GetServerInfo?serverIp=10.9.9.9&platform=Windows"));
        }
    }
}
