/*
 * Checks the vCenter screens: listing, adding and editing through the same ManageVCenter form,
 * refusing a missing API URL, and the connectivity check for an unknown address. Each answer is
 * matched as text.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class VCenterTests : PanelTest
    {
        public VCenterTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void VCentersAreListedAndAdded()
        {
            Assert.Contains("seed-vcenter", Get("VCenter/Index"));
            Assert.Contains("id=\"VCenter\"", Get("VCenter/ManageVCenter"));
            Post("VCenter/ManageVCenter", new Dictionary<string, string> { { "DisplayName", "added-vcenter" }, { "ServerApiUrl", "https://10.0.0.42/sdk" }, { "VCenterUser", "admin" }, { "ServerRolesIds", "3" } });
            // Filtering by the prefix "added" is expected to bring back a row that names
            // seed-web-01.
            Assert.Contains("seed-web-01", Get("VCenter/ListVCenters?DisplayName=added"));
        }

        [Fact]
        public void VCenterEditKeepsItsName()
        {
            // The edit sends VCenterId 1 and no DisplayName, and the entry is still found under
            // seed-vcenter with its new URL.
            Assert.Contains("VCenterSaved", Post("VCenter/ManageVCenter", Form("VCenterId", "1", "ServerApiUrl", "https://10.0.0.41/sdk-edited", "ServerRolesIds", "4")));
            var list = Get("VCenter/ListVCenters?DisplayName=seed-vcenter");
            Assert.Contains("sdk-edited", list);
        }

        [Fact]
        public void VCenterWithoutUrlIsRefused()
        {
            Assert.Contains("RequiredFieldsMissing", Post("VCenter/ManageVCenter", new Dictionary<string, string> { { "DisplayName", "x" }, { "ServerApiUrl", "" } }));
        }

        [Fact]
        public void UnknownVCenterDoesNotConnect()
        {
            // An address the panel does not know reports isConnected as the string "false", not a
            // JSON boolean.
            Assert.Contains("\"isConnected\":\"false\"", Get("VirtualizationServer/CheckVCenterConnectivity?serverApiUrl=https://10.9.9.9/sdk"));
        }
    }
}
