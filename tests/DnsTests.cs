/*
 * Tests the DNS zone screens: the menu link and zone list, adding zones from the main screen and
 * from a website dashboard, reseller scoping, and the two zone editors. The text editor
 * (UpdateDnsZone) and the record editor (UpdateDnsZoneStructure) both act on zone 1, so several
 * tests write through one editor and read through the other. Account ids given to SignedInAs
 * decide whose zones are visible and which owners may be chosen.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class DnsTests : PanelTest
    {
        public DnsTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ZoneListShowsTheSeedZone()
        {
            Assert.Contains("seed-zone.test", Get("Dns/ListDnsZones"));
        }

        [Fact]
        public void AddedZoneIsListed()
        {
            // Get("") fetches the home page, which must link to the DNS screen.
            Assert.Contains("href=\"/Dns/Index\"", Get(""));
            Assert.Contains("Dns.AddDnsZone(this);", Get("Dns/Index"));
            Assert.Contains("adddnszone", Get("Dns/AddDnsZone"));
            // SetDnsZone answers JSON with IsSuccess. The new zone is then listed beside the
            // existing seed zone.
            Assert.Contains("\"IsSuccess\":true", Post("Dns/SetDnsZone", new Dictionary<string, string> { { "ServerRoleId", "1" }, { "DnsZoneName", "added-zone.test" }, { "WebServerIp", "10.0.0.50" }, { "WebsiteType", "1" }, { "CreateForMe", "true" } }));
            var screen = Get("Dns/Index");
            Assert.Contains("added-zone.test", screen);
            Assert.Contains("seed-zone.test", screen);
        }

        [Fact]
        public void ZoneAddedFromTheWebsiteDashboardIsListedInItsDnsTab()
        {
            Assert.Contains("Dns.AddDnsZone(this, 1);", Get("Websites/WebsiteDashboard?websiteId=1"));
            // Opened from the dashboard, the add form carries WebSiteDashBoard as a hidden true
            // field. That is how the post below is marked as coming from the dashboard.
            Assert.Contains("name=\"WebSiteDashBoard\" type=\"hidden\" value=\"true\"", Get("Dns/AddDnsZone?websiteId=1&webSiteDashBoard=true"));
            // The dashboard post gives no DnsZoneName. The check then looks for example.com in
            // website 1's DNS tab.
            Assert.StartsWith("{\"IsSuccess\":true", PostForm("Dns/SetDnsZone", "OwnerId", "1", "WebsiteId", "1", "WebSiteDashBoard", "true", "SelectedOwner", "1", "ProviderName", "MSDNS", "ServerRoleId", "1", "CreateForMe", "true"));
            Assert.Contains("example.com", Get("Dns/ListWebsiteDnsZones?dnsZoneName=example.com&websiteId=1"));
            // A user's website's zone is the website owner's, whom the form shows in place of its "for me" box.
            SignedInAs("2", () => Assert.StartsWith("{\"IsSuccess\":true", PostForm("Dns/SetDnsZone", "WebsiteId", "26001", "WebSiteDashBoard", "true", "ProviderName", "MSDNS", "ServerRoleId", "1", "CreateForMe", "true")));
            // Account 2's post for website 26001 makes client1-shop.test appear in account 3's
            // zone list.
            SignedInAs("3", () => Assert.Contains("client1-shop.test", Get("Dns/ListDnsZones")));
        }

        [Fact]
        public void ResellerListsAndChangesOnlyItsOwnAndItsUsersZones()
        {
            SignedInAs("2", () =>
            {
                // Account 2 may create a zone for owner 3 but not for owner 4. Its list holds that
                // zone but not seed-zone.test. Deleting zone 1 answers DnsZoneNotFound, as if the
                // zone did not exist.
                Assert.Contains("\"IsSuccess\":true", PostForm("Dns/SetDnsZone", "ServerRoleId", "1", "DnsZoneName", "client1-zone-68.test", "WebServerIp", "10.0.0.68", "CreateForMe", "false", "SelectedOwner", "3"));
                Assert.Contains("\"IsSuccess\":false", PostForm("Dns/SetDnsZone", "ServerRoleId", "1", "DnsZoneName", "client2-zone-68.test", "WebServerIp", "10.0.0.68", "CreateForMe", "false", "SelectedOwner", "4"));
                var list = Get("Dns/ListDnsZones");
                Assert.Contains("client1-zone-68.test", list);
                Assert.DoesNotContain("seed-zone.test", list);
                Assert.Contains("DnsZoneNotFound", PostForm("Dns/DeleteDnsZone", "dnsZoneId", "1"));
            });
            // Under the default sign-in the seed zone is still listed, so the reseller's delete
            // removed nothing.
            Assert.Contains("seed-zone.test", Get("Dns/ListDnsZones"));
        }

        [Fact]
        public void ZoneWithoutNameIsRefused()
        {
            Assert.Contains("\"IsSuccess\":false", Post("Dns/SetDnsZone", new Dictionary<string, string> { { "ServerRoleId", "1" }, { "DnsZoneName", "" }, { "WebServerIp", "10.0.0.50" } }));
        }

        [Fact]
        public void ZoneTextEditIsShown()
        {
            // Text posted to the zone text editor is shown again when that editor is reloaded.
            Post("Dns/UpdateDnsZone", new Dictionary<string, string> { { "DnsZoneId", "1" }, { "ZoneSettings", "www IN A 10.0.0.77" } });
            Assert.Contains("10.0.0.77", Get("Dns/UpdateDnsZone?dnsZoneId=1"));
        }

        [Fact]
        public void ZoneEditorSavesRecords()
        {
            Assert.Contains("ns1.seed-host.test", Get("Dns/UpdateDnsZoneStructure?dnsZoneId=1"));
            // Records are posted as indexed DnsRecords[n] fields, which MVC model binding gathers
            // into a list. The SOA fields are sent along with them.
            Post("Dns/UpdateDnsZoneStructure", new Dictionary<string, string> { { "DnsZoneId", "1" }, { "SoaAdminEmail", "dns@seed-host.test" }, { "NameServer1", "ns1.seed-host.test" }, { "NameServer2", "ns2.seed-host.test" }, { "SoaRefresh", "900" }, { "SoaRetry", "3" }, { "SoaExpire", "604800" }, { "SoaTtl", "3600" }, { "DnsRecords[0].Name", "ftp" }, { "DnsRecords[0].Type", "A" }, { "DnsRecords[0].Value", "10.0.0.88" } });
            Assert.Contains("10.0.0.88", Get("Dns/UpdateDnsZoneStructure?dnsZoneId=1"));
        }

        [Fact]
        public void SrvRecordOfTheZoneTextIsEditedAsSrv()
        {
            // An SRV line in the zone text opens in the record editor as an SRVEdit call. The call
            // takes the name and one value made of priority, weight, port and target. The page
            // HTML-encodes its quotes as &#39;.
            Post("Dns/UpdateDnsZone", new Dictionary<string, string> { { "DnsZoneId", "1" }, { "ZoneSettings", "_sip._tcp IN SRV 10 5 5060 sip.seed-zone.test" } });
            Assert.Contains("SRVEdit(&#39;SRV&#39;,&#39;_sip._tcp&#39;,&#39;10 5 5060 sip.seed-zone.test&#39;)", Get("Dns/UpdateDnsZoneStructure?dnsZoneId=1"));
        }

        [Fact]
        public void ResellerNameServersAreSaved()
        {
            // The home page links to the reseller name server screen.
            Assert.Contains("href=\"/Dns/AddResellerDns\"", Get(""));
            Assert.Contains("Quick-Link1-ConfigureServices", Get("Dns/AddResellerDns"));
            // The saved primary name server is shown again when the form is reopened.
            Assert.Contains("Name servers saved", Post("Dns/SetResellerDns", new Dictionary<string, string> { { "IsResellerEnable", "true" }, { "PNameServer", "ns1.reseller.test" }, { "SNameServer", "ns2.reseller.test" }, { "EmailAddress", "dns@reseller.test" } }));
            Assert.Contains("ns1.reseller.test", Get("Dns/AddResellerDns"));
        }

        [Fact]
        public void ZoneTextAndRecordEditorShowOneSetOfRecords()
        {
            // The zone text uses A lines without the IN class, and the record editor must still
            // show both addresses.
            Post("Dns/UpdateDnsZone", new Dictionary<string, string> { { "DnsZoneId", "1" }, { "ZoneSettings", "@ A 10.0.0.99\nftp A 10.0.0.98" } });
            var editor = Get("Dns/UpdateDnsZoneStructure?dnsZoneId=1");
            Assert.Contains("10.0.0.99", editor);
            Assert.Contains("10.0.0.98", editor);
            Post("Dns/UpdateDnsZoneStructure", new Dictionary<string, string> { { "DnsZoneId", "1" }, { "SoaAdminEmail", "dns@seed-host.test" }, { "NameServer1", "ns1.seed-host.test" }, { "NameServer2", "ns2.seed-host.test" }, { "SoaRefresh", "900" }, { "SoaRetry", "3" }, { "SoaExpire", "604800" }, { "SoaTtl", "3600" }, { "DnsRecords[0].Name", "@" }, { "DnsRecords[0].Type", "A" }, { "DnsRecords[0].Value", "10.0.0.99" }, { "DnsRecords[1].Name", "ftp" }, { "DnsRecords[1].Type", "A" }, { "DnsRecords[1].Value", "10.0.0.97" } });
            var text = Get("Dns/UpdateDnsZone?dnsZoneId=1");
            Assert.Contains("@ IN A 10.0.0.99", text);
            Assert.Contains("ftp IN A 10.0.0.97", text);
        }
    }
}
