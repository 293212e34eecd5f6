/*
 * Covers the RDS organization and user screens. These include listing and adding organizations for
 * the signed-in user or for another owner, and the server list filtered by server type. They also
 * include the required-field and unknown-owner refusals, per-user remote app edits, and a reseller
 * session that must not reach organization 1. Posts use either a dictionary or the Form helper's
 * name/value pairs.
 */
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
            var screen = Get("RdsOrganization/Index");
            Assert.Contains("seed-rds-org", screen);
            Assert.Contains("RdsOrganization.AddRdsOrganization()", screen);
            Assert.Contains("id=\"addrdsorg\"", Get("RdsOrganization/AddRDSOrganization"));
            Assert.Contains("RDS2019", Get("RdsOrganization/GetMailServerTypes"));
            Assert.Contains("Layout.CloseModelDialog()", Post("RdsOrganization/SaveRdsOrganization", Form("OrganizationName", "added-rds-org", "DefaultDomain", "added.test", "MailServerType", "RDS2019", "ServerRoleId", "1", "AddForMe", "true")));
            // Adding for another owner sets AddForMe to false and names the owner; the row must
            // later show that owner beside the organization name.
            Post("RdsOrganization/SaveRdsOrganization", Form("OrganizationName", "client1-added-rds-org", "DefaultDomain", "c1.test", "MailServerType", "RDS2019", "ServerRoleId", "1", "AddForMe", "false", "OwnerName", "client1"));
            Assert.Contains("added-rds-org", Get("RdsOrganization/ListOrganizations?OrganizationName=added"));
            // The pattern allows any whitespace and any cell attributes between the name cell and
            // the owner cell.
            Assert.Matches("client1-added-rds-org</td>\\s*<td[^>]*>\\s*client1", Get("RdsOrganization/Index"));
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
            // An unknown owner name is refused with a response containing SelUser.
            Assert.Contains("SelUser", Post("RdsOrganization/SaveRdsOrganization", Form("OrganizationName", "x", "DefaultDomain", "x.test", "AddForMe", "false", "OwnerName", "nobody")));
        }

        [Fact]
        public void ResellerReachesOnlyItsOwnAndItsUsersRdsOrganizations()
        {
            SignedInAs("2", () =>
            {
                Assert.DoesNotContain("seed-rds-org", Get("RdsOrganization/Index"));
                // For user 2, organization 1's user page must answer 404, while organization 6715
                // is expected to open.
                Get("Rds/Index?OrganizationId=1", System.Net.HttpStatusCode.NotFound);
                Get("Rds/Index?OrganizationId=6715");
                Assert.DoesNotContain("seed.rdsuser", Get("Rds/ListRdsUsers?OrganizationId=1"));
                // Deleting organization 1 returns ErrorCode 1, and after the session the original
                // client still lists seed-rds-org, so nothing was removed.
                Assert.Contains("\"ErrorCode\":1", PostForm("RdsOrganization/DeleteOrganization", "organizationId", "1"));
            });
            Assert.Contains("seed-rds-org", Get("RdsOrganization/Index"));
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
            // After only app 2 is saved for user 1, the edit view must show app 2 checked.
            Post("Rds/SaveAdUserRemoteApps", new Dictionary<string, string> { { "RdsUserId", "1" }, { "RemoteAppIds", "2" } });
            Assert.Contains("value=\"2\" checked", Get("Rds/EditRemoteApps?rdsUserId=1"));
        }
    }
}
