/*
 * Opens the role screens and posts role edits, then checks the returned HTML: server roles appear
 * as checkboxes with an in-use role disabled, and user roles are listed, opened, renamed and
 * refused without a name.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class RolesTests : PanelTest
    {
        public RolesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ServerRolesShowAsCheckboxesWithRolesInUseLocked()
        {
            var roles = Get("Roles/Roles");
            Assert.Contains("DNS Server", roles);
            Assert.Contains("disabled=\"disabled\" id=\"serverRoles_webserver\"", roles);
        }

        [Fact]
        public void UserRolesAreListedAndEdited()
        {
            Assert.Contains("RoleGridContainer", Get("UserRole/Roles"));
            Assert.Contains("Reseller", Get("UserRole/ListRoles"));
            Assert.Contains("Sells hosting", Get("UserRole/EditRole/2"));
            Post("UserRole/EditRole", new Dictionary<string, string> { { "UserRoleId", "2" }, { "DisplayName", "Partner" }, { "Description", "Resells plans" } });
            // The lower-case partial term part still finds the new name Partner, so the role
            // search matches part of the display name regardless of case.
            Assert.Contains("Partner", Get("UserRole/ListRoles?roleName=part"));
        }

        [Fact]
        public void UserRoleWithoutNameIsRefused()
        {
            Assert.Contains("RoleNameRequired", Post("UserRole/EditRole", new Dictionary<string, string> { { "UserRoleId", "3" }, { "DisplayName", "" } }));
        }
    }
}
