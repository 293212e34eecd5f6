/*
 * Checks the virtual machine screens: listing and search, general properties, VLAN and IP forms,
 * and power state. It also covers the usage report widgets and CSV downloads, adding machines,
 * dashboard widgets, snapshots, cluster node moves and key-value pairs. Most requests go through
 * PanelTest's helpers, and the raw Client is used where a header must be set or the answer read
 * directly. Machine 1 (seed-vm-01) is used by many tests, and the power-state and node tests end
 * by putting it back.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class VmTests : PanelTest
    {
        public VmTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ResellersMachinesScreenListsItsUsersMachines()
        {
            SignedInAs("2", () =>
            {
                var page = Get("Vm/Index");
                // Signed in as reseller1, the machines screen shows client1's machine but not the
                // host's seed-vm-01.
                Assert.Contains("vm58-client1-off", page);
                Assert.DoesNotContain("seed-vm-01", page);
            });
        }

        [Fact]
        public void VmsAreListedWithDashboard()
        {
            Assert.Contains("VMGridContainer", Get("Vm/Index"));
            Assert.Contains("seed-vm-01", Get("Vm/ListVms"));
            Assert.Contains("seed-vm-01", Get("Vm/VirtualMachineDashboard/1"));
        }

        [Fact]
        public void GeneralPropertiesAreUpdated()
        {
            Assert.Contains("id=\"addvmform\"", Get("Vm/VmGeneralProperties/1"));
            // With dynamic memory on, StartUpRam and MinimumRam are sent with the total RamSize.
            // The form reloaded below must show the saved values.
            Post("Vm/UpdateVm", new Dictionary<string, string> { { "VirtualMachineId", "1" }, { "CpuCores", "6" }, { "RamSize", "8192" }, { "HardDriveSize", "80" }, { "IsDynamicMemoryEnabled", "true" }, { "StartUpRam", "2048" }, { "MinimumRam", "1024" } });
            var form = Get("Vm/VmGeneralProperties/1");
            Assert.Contains("value=\"8192\"", form);
            // The view writes the attribute as Value with a capital V before the StartUpRam id, so
            // the match is case-exact.
            Assert.Matches("Value=\"2048\"[^>]+id=\"StartUpRam\"", form);
        }

        [Fact]
        public void VmWithoutCoresIsRefused()
        {
            // Zero cores and zero RAM are refused with InvalidResources.
            Assert.Contains("InvalidResources", Post("Vm/UpdateVm", new Dictionary<string, string> { { "VirtualMachineId", "1" }, { "CpuCores", "0" }, { "RamSize", "0" } }));
        }

        [Fact]
        public void VlansAreSet()
        {
            var form = Get("Vm/EditVlans/1");
            Assert.Contains("id=\"updatevlan\"", form);
            // The private VLAN picker is loaded for the machine's owner, user 1.
            Assert.Contains("GetUserAssignedVLansCombo?userid=1&vlanType=private", form);
            Post("Vm/SetVLanId", new Dictionary<string, string> { { "VirtualMachineId", "1" }, { "PrivateVLanId", "12" }, { "PublicVLanId", "0" } });
            // After the post, VLAN 12 is expected in the machine's VLAN view.
            Assert.Contains("12", Get("Vm/IncludeVlans/1"));
        }

        [Fact]
        public void IpAddressesAreAssignedAndReleased()
        {
            Assert.Contains("203.0.113.10", Get("Vm/GetAllPublicIpAddresses/1"));
            Assert.Contains("\"IsSuccess\":true", Post("Vm/AssignVmIpAddressesPrivate", new Dictionary<string, string> { { "virtualMachineId", "1" }, { "noOfPrivateIpAddresses", "1" } }));
            Assert.Contains("192.168.10.5", Get("Vm/GetAllPrivateIPAddresses/1"));
            Post("Vm/DeleteAssignedIpAddress", new Dictionary<string, string> { { "ipAddressId", "3" }, { "virtualMachineId", "1" } });
            Assert.DoesNotContain("192.168.10.5", Get("Vm/GetAllPrivateIPAddresses/1"));
        }

        [Fact]
        public void PowerStateIsChanged()
        {
            Post("Vm/ChangeVmState", new Dictionary<string, string> { { "id", "1" }, { "state", "Pause" } });
            Assert.Contains("Paused", Get("Vm/ListVms?DisplayName=seed-vm-01"));
            // The test ends with Start so the machine is not left paused for other tests that read
            // it.
            Post("Vm/ChangeVmState", new Dictionary<string, string> { { "id", "1" }, { "state", "Start" } });
        }

        [Theory]
        [InlineData("VmCpuUsageReport/1?date=12%2F01%2F2026%2009%3A30%3A00", "17.5")]
        [InlineData("VmRamUsageReport/1?date=12%2F01%2F2026%2009%3A30%3A00", "2048")]
        [InlineData("VmBandwidthUsageReportHourly?usageDate=01-December-2026&virtualMachineId=1", "312.25")]
        [InlineData("VmDiskIoUsageReport/1?date=12%2F01%2F2026%2009%3A30%3A00", "44.5")]
        public void UsageReportsShowTheSeedUsageOfTheirDay(string report, string usage)
        {
            var widget = Get("Vm/" + report);
            Assert.Contains(usage, widget);
            // 42.25 must be absent from every report, so only the chosen day's records feed the
            // widget.
            Assert.DoesNotContain("42.25", widget);
        }

        [Fact]
        public void CpuReportShowsTheDayChosenInTheDatePicker()
        {
            // The picker's crossDomain ajax to the panel itself is marked a script's request (Layout.js).
            var request = new HttpRequestMessage(HttpMethod.Get, "Vm/VmCpuUsageReport?usageDate=01-December-2026&virtualMachineId=1");
            request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            var report = Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
            Assert.Contains("17.50", report);
            Assert.DoesNotContain("42.25", report);
            // As a script's request the report comes back without the page layout, so the side
            // menu must be missing.
            Assert.DoesNotContain("LayoutSideMenu", report);
            // The CSV download holds the same day's CPU usage as a date,value line.
            Assert.Contains("2026-12-01,17.5", Get("Vm/DownloadBandwidthReport?usageDate=01-December-2026&graphType=-1&reportType=CPU_USAGE&virtualMachineId=1"));
        }

        [Theory]
        [InlineData("VmCpuUsageReport")]
        [InlineData("VmRamUsageReport")]
        [InlineData("VmBandwidthUsageReportHourly")]
        [InlineData("VmDiskIoUsageReport")]
        public void UsageReportOfADayWithoutRecordsShowsAnEmptyChart(string report)
        {
            var widget = Get("Vm/" + report + "?usageDate=03-December-2026&virtualMachineId=1");
            // A day without records still renders the chart, with a 0.00 figure and an empty label
            // list.
            Assert.Contains(" 0.00", widget);
            Assert.Contains("labels: []", widget);
        }

        [Fact]
        public void SearchBoxFiltersMachinesByName()
        {
            // The name filter ignores case, so SEED-VM finds seed-vm-01. An unknown name answers
            // NoRecordFound.
            Assert.Contains("seed-vm-01", Get("Vm/ListVms?DisplayName=SEED-VM&OwnerName=hostadmin&CurrentPage=1"));
            Assert.Contains("NoRecordFound", Get("Vm/ListVms?DisplayName=qqqxx&OwnerName=hostadmin&CurrentPage=1"));
        }

        [Fact]
        public void AdvancedSearchFiltersByPlatformStatusOwnerAndServer()
        {
            // Every criterion is given at once, and the trailing < makes the name match end at the
            // cell's closing tag.
            var list = Get("Vm/ListVms?DisplayName=&PlatForm=HyperV&Status=off&OwnerName=client1&ServerName=seed-linux-02&ServerIp=10.0.0.12&CurrentPage=1");
            Assert.Contains("vm58-client1-off<", list);
            Assert.DoesNotContain("seed-vm-01", list);
            // Each entry changes one criterion so that nothing matches, and each must answer
            // NoRecordFound.
            foreach (var miss in new[] { "PlatForm=HyperV&Status=failed", "Status=started&OwnerName=client1", "OwnerName=reseller1&ServerName=seed-linux-02", "ServerIp=10.9.9.9" })
            {
                Assert.Contains("NoRecordFound", Get("Vm/ListVms?DisplayName=&" + miss + "&CurrentPage=1"));
            }
        }

        [Fact]
        public void ResellerListsOnlyTheMachinesOfItsUsers()
        {
            // The session switches to reseller1 through AutoLogin. Logout runs before the
            // assertions, so a failing check does not leave the session signed in as reseller1.
            PostForm("User/AutoLogin", "userId", "2");
            var list = Get("Vm/ListVms?DisplayName=&PlatForm=&Status=&OwnerName=&CurrentPage=1");
            Get("Auth/Logout");
            Assert.Contains("vm58-client1-off<", list);
            Assert.Contains("vm58-reseller1-paused<", list);
            Assert.DoesNotContain("seed-vm-01", list);
            Assert.DoesNotContain("vm58-client2-failed", list);
        }

        [Fact]
        public void VmIsAddedAndShown()
        {
            var form = Get("Vm/AddVm");
            Assert.Contains("/Servers/GetVmServersCombo", form);
            Assert.Contains("VirtualMachine.IncludeVlans(this);", form);
            // The private VLAN picker uses the caller, owner 1. Picking client1 as owner reloads
            // the VLAN pickers for owner 3.
            Assert.Contains("GetUserAssignedVLansCombo?ownerId=1&vlanTypeCategory=private", form);
            Assert.Contains("GetUserAssignedVLansCombo?ownerId=3&vlanTypeCategory=public", Get("Vm/IncludeVlans?ownerName=client1"));
            Assert.Contains("seed-win2019-template", Get("Vm/GetOsTemplates?serverId=1"));
            Assert.Contains("\"ErrorCode\":0", PostForm("Vm/AddVm", "VmName", "added-vm-47", "OwnerName", "client1", "ServerId", "1", "OsTemplateId", "1", "CpuCores", "2", "RamSize", "2048", "HardDriveSize", "40", "OsAdminName", "Administrator", "OsAdminPassword", "Secret1!", "ConfirmPassword", "Secret1!", "PublicVLanId", "33", "PrivateVLanId", "34"));
            // The regex ties the data-virtualmachineid to the row whose link text is added-vm-47,
            // so another machine's id cannot be picked up.
            var id = Regex.Match(Get("Vm/ListVms?DisplayName=added-vm-47"), "data-virtualmachineid=\"(\\d+)\"[^>]*><a[^>]*>added-vm-47<").Groups[1].Value;
            Assert.Contains("client1", Get("Vm/VirtualMachineDashboard/" + id));
            // The new machine's VLAN form preselects the private VLAN 34 posted above.
            Assert.Contains("data-selvalue=\"34\"", Get("Vm/EditVlans/" + id));
        }

        [Fact]
        public void VmWithoutNameOrWithDifferentPasswordsIsRefused()
        {
            // An empty name is refused with EnterVmName. Different passwords are refused with
            // PasswordsDoNotMatch, and neither post adds a machine.
            Assert.Contains("EnterVmName", PostForm("Vm/AddVm", "VmName", "", "OwnerName", "hostadmin", "ServerId", "1", "OsTemplateId", "1", "OsAdminPassword", "a", "ConfirmPassword", "a"));
            Assert.Contains("PasswordsDoNotMatch", PostForm("Vm/AddVm", "VmName", "refused-vm-47", "OwnerName", "hostadmin", "ServerId", "1", "OsTemplateId", "1", "OsAdminPassword", "a", "ConfirmPassword", "b"));
            Assert.DoesNotContain("refused-vm-47", Get("Vm/ListVms"));
        }

        [Fact]
        public void DashboardShowsAssignedAddressesAndWidgets()
        {
            var dashboard = Get("Vm/VirtualMachineDashboard/1");
            // The dashboard lists each public address followed by a line break.
            Assert.Contains("203.0.113.10 <br />", dashboard);
            Assert.Contains("id=\"PrivateIPAddressesId\"", dashboard);
            Assert.Contains("data-url=\"/vm/GetStorageQoS/1\"", dashboard);
        }

        [Theory]
        [InlineData("vm/GetResourceControlSettings/1", "id=\"ResourceControlSettings\"")]
        [InlineData("vm/GetStorageQoS/1", "11.2 GB")]
        [InlineData("vm/GetBandwidthManagement/1", "312.25")]
        [InlineData("vm/GetThumbnail?virtualMachineId=1", "NoThumbnail")]
        [InlineData("Vm/DownloadBandwidthReport?usageDate=03-December-2026&graphType=0&reportType=CPU_USAGE&virtualMachineId=1", "2026-12-01,17.5")]
        [InlineData("Vm/DownloadBandwidthReport?usageDate=01-December-2026&graphType=-1&reportType=DISkIO_USAGE&virtualMachineId=1", "2026-12-01,44.5")]
        [InlineData("Vlan/GetUserAssignedVlansCombo?userid=1&vlanType=private", "\"Value\":\"12\"")]
        public void DashboardWidgetsShowTheRecords(string url, string expected)
        {
            Assert.Contains(expected, Get(url));
        }

        [Fact]
        public void SnapshotShowsInItsWidget()
        {
            Post("Vm/TakeSnapShotQuickLink", Form("virtualMachineId", "1", "SnapShotName", "snap-widget-31"));
            Assert.Contains("snap-widget-31", Get("vm/SnapShotWidget/1"));
        }

        [Fact]
        public void VmMovesOnlyToANodeOfItsCluster()
        {
            // Moving to role 2, a node of the machine's cluster, succeeds and the list then shows
            // seed-linux-02. Role 99 is refused, and the last post moves the machine back to role
            // 1.
            Assert.Contains("\"IsSuccess\":true", Post("vm/ChangeVmNodeInFOC", Form("VirtualMachineId", "1", "ServerRoleId", "2", "OldServerRoleId", "1")));
            Assert.Contains("seed-linux-02", Get("Vm/ListVms?DisplayName=seed-vm-01"));
            Assert.Contains("\"IsSuccess\":false", Post("vm/ChangeVmNodeInFOC", Form("VirtualMachineId", "1", "ServerRoleId", "99", "OldServerRoleId", "2")));
            Post("vm/ChangeVmNodeInFOC", Form("VirtualMachineId", "1", "ServerRoleId", "1", "OldServerRoleId", "2"));
        }

        [Fact]
        public void KeyValuePairIsAdded()
        {
            Assert.Contains("VirtualMachine.KeyValuePairs(this);", Get("Vm/ListVms"));
            Post("Vm/CreateKeyValuePair", Form("virtualMachineId", "1", "key", "owner-team-31", "value", "infra"));
            Assert.Contains("owner-team-31", Get("Vm/AddKeyValuePair?virtualMachineId=1"));
        }

        [Fact]
        public void KeyValuePairNeedsKey()
        {
            Assert.Contains("id=\"CreateKeyValuePair\"", Get("Vm/AddKeyValuePair"));
            // A post without a key is refused with KeyRequired.
            Assert.Contains("KeyRequired", Post("Vm/CreateKeyValuePair", new Dictionary<string, string> { { "virtualMachineId", "1" } }));
        }

        [Fact]
        public void DashboardQuickLinksChangePasswordAndTakeSnapshot()
        {
            // Both quick links answer with IsSuccess true in JSON.
            Assert.Contains("\"IsSuccess\":true", Post("Vm/ChangePassword", new Dictionary<string, string> { { "virtualMachineId", "1" }, { "OsAdminPassword", "Secret1!" }, { "ConfirmPassword", "Secret1!" } }));
            Assert.Contains("\"IsSuccess\":true", Post("Vm/TakeSnapShotQuickLink", new Dictionary<string, string> { { "virtualMachineId", "1" }, { "SnapShotName", "before-upgrade" } }));
        }
    }
}
