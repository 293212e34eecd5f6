using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ServerRolesTests : PanelTest
    {
        public ServerRolesTests(PanelFixture panel) : base(panel) { }

        [Theory]
        [InlineData("ActiveDirectoryRoleSettings", "id=\"ActiveDirectory\"")]
        [InlineData("AmazonServerRoleSettings", "id=\"AmazonServer\"")]
        [InlineData("ExchangeServerRoleSettings", "id=\"ExchangeServer\"")]
        [InlineData("MailServerRoleSettings", "id=\"MailServer\"")]
        [InlineData("MySqlInstance", "id=\"MySqlServerInstance\"")]
        [InlineData("Office365RoleSettings", "id=\"Office365Server\"")]
        [InlineData("RdsRoleSettings", "id=\"Rds\"")]
        [InlineData("SharePointServerRoleSettings", "id=\"SharepointServer\"")]
        [InlineData("SkypeForBusinessRoleSettings", "id=\"SkypeServer\"")]
        [InlineData("SqlServerInstance", "id=\"SqlServerInstance\"")]
        [InlineData("VirtualizationServerRoleSettings", "id=\"VirtualizationServer\"")]
        [InlineData("WebServerRoleSettings", "id=\"WebServer\"")]
        public void RoleSettingsFormOpens(string screen, string form)
        {
            Assert.Contains(form, Get("ServerRoles/" + screen + "?serverId=1&roleId=1"));
        }

        [Fact]
        public void DnsSettingsShowSeedAndSaveChanges()
        {
            Assert.Contains("ns1.seed-host.test", Get("ServerRoles/DnsServerRoleSettings?serverId=1&roleId=2"));
            Post("ServerRoles/SaveDnsSettings", new Dictionary<string, string> { { "serverId", "1" }, { "roleId", "2" }, { "SelectedDnsServerType", "BIND" },
                { "NameServer1", "ns1.changed.test" }, { "NameServer2", "ns2.changed.test" }, { "Ttl", "600" },
                { "DnsRecords[0].Type", "A" }, { "DnsRecords[0].Name", "mail" }, { "DnsRecords[0].Data", "10.0.0.9" } });
            var form = Get("ServerRoles/DnsServerRoleSettings?serverId=1&roleId=2");
            Assert.Contains("ns1.changed.test", form);
            Assert.Contains("10.0.0.9", form);
        }

        [Fact]
        public void WebServerSettingsListTheServerIps()
        {
            Assert.Contains("value=\"10.0.0.11\"", Get("WebServer/GetServerIpsCheckboxList?serverId=1"));
        }
    }
}
