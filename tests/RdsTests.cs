using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class RdsTests : PanelTest
    {
        public RdsTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void RdsOrganizationsAreListedAndAdded()
        {
            Assert.Contains("seed-rds-org", Get("RdsOrganization/Index"));
            Assert.Contains("id=\"addrdsorg\"", Get("RdsOrganization/AddRDSOrganization"));
            Assert.Contains("RDS2019", Get("RdsOrganization/GetMailServerTypes"));
            Post("RdsOrganization/SaveRdsOrganization", new Dictionary<string, string> { { "OrganizationName", "added-rds-org" }, { "DefaultDomain", "added.test" }, { "MailServerType", "RDS2019" }, { "ServerRoleId", "1" }, { "AddForMe", "true" } });
            Assert.Contains("added-rds-org", Get("RdsOrganization/ListOrganizations?OrganizationName=added"));
        }

        [Fact]
        public void RdsOrganizationFormListsServersWithTheRdsRole()
        {
            Assert.Contains("\"DisplayName\":\"seed-web-01\"", Get("RdsOrganization/GetServers?mailServerType=RDS2019"));
        }

        [Fact]
        public void RdsOrganizationWithoutDomainIsRefused()
        {
            Assert.Contains("RequiredFieldsMissing", Post("RdsOrganization/SaveRdsOrganization", new Dictionary<string, string> { { "OrganizationName", "x" }, { "DefaultDomain", "" } }));
        }

        [Fact]
        public void RdsUsersAreListedAndAdded()
        {
            Assert.Contains("seed.rdsuser", Get("Rds/Index?OrganizationId=1"));
            Assert.Contains("id=\"addrdsuser\"", Get("Rds/AddRdsUser?organizationId=1"));
            Post("Rds/AddRdsUser", new Dictionary<string, string> { { "OrganizationId", "1" }, { "UserName", "added.rdsuser" } });
            Assert.Contains("added.rdsuser", Get("Rds/ListRdsUsers?OrganizationId=1&UserName=added"));
        }

        [Fact]
        public void RemoteAppsOfUserAreEdited()
        {
            Assert.Contains("value=\"1\" checked", Get("Rds/EditRemoteApps?rdsUserId=1"));
            Post("Rds/SaveAdUserRemoteApps", new Dictionary<string, string> { { "RdsUserId", "1" }, { "RemoteAppIds", "2" } });
            Assert.Contains("value=\"2\" checked", Get("Rds/EditRemoteApps?rdsUserId=1"));
        }
    }
}
