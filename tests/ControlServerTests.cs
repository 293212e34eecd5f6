/*
 * Tests control server management: listing and picking servers, editing one, the user
 * autocomplete, and scheduling operations either for one provisioning server or as general
 * operations. Operation settings are posted as ControlServersConfiguredOperation[n] fields.
 * ProvisioningServerId 0 marks the general operations of the control server rather than those of a
 * single provisioning server. Posts are mostly checked by reading the changed listing back.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ControlServerTests : PanelTest
    {
        public ControlServerTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ControlServersAreListedAndPicked()
        {
            Assert.Contains("ControlServerGridContainer", Get("ControlServer/Index"));
            Assert.Contains("https://10.0.0.21:8443/api", Get("ControlServer/ListControlServers"));
            Assert.Contains("seed-control-01", Get("ControlServer/GetControlServers"));
            // The details of server 1 fill the name input used for editing.
            Assert.Contains("value=\"seed-control-01\"", Get("ControlServer/ControlServerDetails?controlServerId=1"));
        }

        [Fact]
        public void ControlServerIsEdited()
        {
            Assert.Contains("id=\"controlserver\"", Get("ControlServer/AddControlServer?controlServerId=1"));
            // Only the URL's port changes, and the listing then shows the new URL.
            Post("ControlServer/SetControlServer", new Dictionary<string, string> { { "ControlServerId", "1" }, { "FriendlyName", "renamed-control" }, { "ControlServerIP", "10.0.0.21" }, { "Url", "https://10.0.0.21:9443/api" } });
            Assert.Contains("https://10.0.0.21:9443/api", Get("ControlServer/ListControlServers"));
        }

        [Fact]
        public void ControlServerUserAutocompleteListsUsers()
        {
            // The autocomplete answers with JSON holding a label for each user that matches the
            // term.
            Assert.Contains("\"label\":\"client2\"", Get("ControlServer/GetAllUsers?term=client"));
        }

        [Fact]
        public void ControlServerWithoutUrlIsRefused()
        {
            // An empty Url is refused with RequiredFieldsMissing.
            Assert.Contains("RequiredFieldsMissing", Post("ControlServer/SetControlServer", new Dictionary<string, string> { { "ControlServerId", "1" }, { "FriendlyName", "x" }, { "Url", "" } }));
        }

        [Fact]
        public void ProvisioningServerOperationsAreManaged()
        {
            Assert.Contains("ManageControlServerGridContainer", Get("ControlServer/ManageControlServerIndex?controlServerId=1"));
            Assert.Contains("Bandwidth calculation", Get("ControlServer/ManageControlServersList?controlServerId=1"));
            Assert.Contains("id=\"addprovisioningserver\"", Get("ControlServer/AddProvisioningServer?controlServerId=1&provisioningServerId=2"));
            // Configuring operation 2 for provisioning server 2 with a start time of 5 puts that
            // server, seed-linux-02, in the control server's list.
            Post("ControlServer/SaveControlServerSettings", new Dictionary<string, string> { { "ControlServerId", "1" }, { "ProvisioningServerId", "2" },
                { "ControlServersConfiguredOperation[0].ControlServerOperationId", "2" }, { "ControlServersConfiguredOperation[0].IsConfigured", "true" }, { "ControlServersConfiguredOperation[0].StartTime", "5" } });
            Assert.Contains("seed-linux-02", Get("ControlServer/ManageControlServersList?controlServerId=1"));
            // The provisioning server's own grid then lists its operations, including disk usage
            // calculation.
            Assert.Contains("Disk usage calculation", Get("ControlServer/ProvisioningServersGrid?controlServerId=1&provisioningServerId=2"));
        }

        [Fact]
        public void GeneralOperationsAreSaved()
        {
            Assert.Contains("id=\"managegeneraloperations\"", Get("ControlServer/ManageGeneralOperations?controlServerId=1"));
            // ProvisioningServerId 0 saves operation 1 as a general operation with a start time of
            // 7, which the partial then shows as selected.
            Post("ControlServer/SaveControlServerSettings", new Dictionary<string, string> { { "ControlServerId", "1" }, { "ProvisioningServerId", "0" },
                { "ControlServersConfiguredOperation[0].ControlServerOperationId", "1" }, { "ControlServersConfiguredOperation[0].IsConfigured", "true" }, { "ControlServersConfiguredOperation[0].StartTime", "7" } });
            Assert.Contains("value=\"7\" Selected", Get("ControlServer/ManageGeneralOperationPartial?controlServerId=1"));
        }
    }
}
