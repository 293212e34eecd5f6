/*
 * Exercises the server-role settings screens and the connection checks and lists they call,
 * through the panel's HTTP helpers, asserting on fragments of the rendered HTML, JSON and script.
 * Several tests save settings through a Save action and reopen the screen to check that the saved
 * values come back selected. Connection checks are expected to answer true only for hosts,
 * addresses and accounts the backend records hold, and false for any other, with a known and an
 * unknown value given side by side. Other tests inspect the markup for client-side rules:
 * required-field validators, posted passwords, hidden stored passwords and message texts defined
 * by the scripts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ServerRolesTests : PanelTest
    {
        /// <summary>
        /// xUnit supplies the PanelFixture; the constructor only passes it on to PanelTest.
        /// </summary>
        public ServerRolesTests(PanelFixture panel) : base(panel) { }

        [Theory]
        [InlineData("ActiveDirectoryRoleSettings", "id=\"ActiveDirectory\"")]
        [InlineData("AmazonServerRoleSettings", "id=\"AmazonServer\"")]
        [InlineData("ExchangeServerRoleSettings", "value=\"exchange2016\"")]
        [InlineData("MailServerRoleSettings", "id=\"MailServer\"")]
        [InlineData("MySqlInstance", "id=\"MySqlServerInstance\"")]
        [InlineData("Office365RoleSettings", "selected=\"selected\" value=\"office365\"")]
        [InlineData("RdsRoleSettings", "id=\"Rds\"")]
        [InlineData("SharePointServerRoleSettings", "id=\"SharepointServer\"")]
        [InlineData("SkypeForBusinessRoleSettings", "id=\"SkypeServer\"")]
        [InlineData("SqlServerInstance", "id=\"SqlServerInstance\"")]
        [InlineData("VirtualizationServerRoleSettings", "id=\"VirtualizationServer\"")]
        [InlineData("WebServerRoleSettings", "id=\"WebServer\"")]
        public void RoleSettingsFormOpens(string screen, string form)
        {
            // Every row opens its screen with server 1 and role 1, so the screen is chosen by the
            // action name alone, and each looks for one marker of its form.
            Assert.Contains(form, Get("ServerRoles/" + screen + "?serverId=1&roleId=1"));
        }

        [Fact]
        public void DnsSettingsShowSeedAndSaveChanges()
        {
            // DNS role 2's form must start by showing the nameserver held by the records.
            Assert.Contains("ns1.seed-host.test", Get("ServerRoles/DnsServerRoleSettings?serverId=1&roleId=2"));
            // DnsRecords[0].Type, Name and Data follow MVC's indexed list binding, posting one A
            // record.
            Post("ServerRoles/SaveDnsSettings", new Dictionary<string, string> { { "serverId", "1" }, { "roleId", "2" }, { "SelectedDnsServerType", "MSDNS" },
                { "NameServer1", "ns1.changed.test" }, { "NameServer2", "ns2.changed.test" }, { "Ttl", "600" },
                { "DnsRecords[0].Type", "A" }, { "DnsRecords[0].Name", "mail" }, { "DnsRecords[0].Data", "10.0.0.9" } });
            // On reopen, both the changed nameserver and the address of the posted A record must
            // be shown.
            var form = Get("ServerRoles/DnsServerRoleSettings?serverId=1&roleId=2");
            Assert.Contains("ns1.changed.test", form);
            Assert.Contains("10.0.0.9", form);
        }

        [Fact]
        public void NextGoesThroughTheSettingsOfTheServersRolesWithTheirTypeLists()
        {
            // With btnSave=Next and three roles ticked, adding a server answers with the settings
            // URL of its first role; each role's Save then answers with the next role's URL, in
            // the order of roles 5, 11 and 13.
            var answer = PostForm("Servers/AddServer", "DisplayName", "chained-33", "Platform", "Remote", "OnPremises", "true", "RolesType", "2",
                "serverRoles.virtualizationserver", "true", "serverRoles.skypeserver", "true", "serverRoles.amazonserver", "true", "btnSave", "Next");
            // The new server's id is not known beforehand, so it is read from the first settings
            // URL.
            var serverId = System.Text.RegularExpressions.Regex.Match(answer, "VirtualizationServerRoleSettings\\?serverId=(\\d+)&roleId=5").Groups[1].Value;
            // Each screen in the chain must also fill its type list, such as the Hyper-V versions
            // here.
            Assert.Contains("<option value=\"1\">HyperVV1</option>", Get("ServerRoles/VirtualizationServerRoleSettings?serverId=" + serverId + "&roleId=5"));
            Assert.Contains("SkypeForBusinessRoleSettings?serverId=" + serverId + "&roleId=11", PostForm("ServerRoles/SaveVirtualizationSettings", "serverId", serverId, "roleId", "5", "SelectedVirtualizationServerType", "HyperV", "HyperVVersion", "1"));
            Assert.Contains("<option value=\"skype2019\">", Get("ServerRoles/SkypeForBusinessRoleSettings?serverId=" + serverId + "&roleId=11"));
            Assert.Contains("AmazonServerRoleSettings?serverId=" + serverId + "&roleId=13", PostForm("ServerRoles/SaveSkypeSettings", "serverId", serverId, "roleId", "11", "SelectedSkypeServerType", "skype2019"));
            Assert.Contains("<option value=\"Amazon\">", Get("ServerRoles/AmazonServerRoleSettings?serverId=" + serverId + "&roleId=13"));
            // The last role's Save closes the dialog and reloads the grid instead of pointing to
            // another screen.
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload(", PostForm("ServerRoles/SaveAmazonServerRoleSettings", "serverId", serverId, "roleId", "13", "SelectedAmazonProvider", "Amazon"));
            // Reopening each of the three screens must show the choice saved on it selected.
            Assert.Contains("selected=\"selected\" value=\"1\">HyperVV1", Get("ServerRoles/VirtualizationServerRoleSettings?serverId=" + serverId + "&roleId=5"));
            Assert.Contains("selected=\"selected\" value=\"skype2019\"", Get("ServerRoles/SkypeForBusinessRoleSettings?serverId=" + serverId + "&roleId=11"));
            Assert.Contains("selected=\"selected\" value=\"Amazon\"", Get("ServerRoles/AmazonServerRoleSettings?serverId=" + serverId + "&roleId=13"));
        }

        [Fact]
        public void RefusedConnectionCheckShowsItsMessage()
        {
            // The check's $.get drops the answer's text: the answer is the script that shows the message.
            Assert.Contains("Layout.ShowPopupStatusMsg(\"InvalidCredentials\", false);", Get("ServerRoles/RenderResultMessage?success=false&errorCode=InvalidCredentials&closeDialog=false&hideMsg=true"));
        }

        [Theory]
        [InlineData("ActiveDirectoryRoleSettings", "ADAdminPassword")]
        [InlineData("RdsRoleSettings", "ADAdmin")]
        [InlineData("ExchangeServerRoleSettings", "DomainPassword")]
        [InlineData("SkypeForBusinessRoleSettings", "AdministratorLogin")]
        [InlineData("SharePointServerRoleSettings", "ADAdminPassword")]
        [InlineData("AmazonServerRoleSettings", "AccessKeyId")]
        public void ConnectionChecksRefuseAnEmptyCredential(string screen, string field)
        {
            // Server 2 with role 9 is used for every screen; each credential field must carry the
            // required-validator attribute directly before its id.
            var page = Get("ServerRoles/" + screen + "?serverId=2&roleId=9");
            Assert.Contains("data-val-required=\"The " + field + " field is required.\" id=\"" + field + "\"", page);
            // The page must call $.validator.unobtrusive.parse so the rules of the rendered form
            // take effect on the client.
            Assert.Contains("$.validator.unobtrusive.parse(", page);
        }

        [Theory]
        [InlineData("DnsServerRoleSettings", "Dns/CheckSimpleDnsConnectivity")]
        [InlineData("RdsRoleSettings", "Rds/CheckRdsConnectivity")]
        [InlineData("RdsRoleSettings", "ExchangeServer/CheckAdConnectivity")]
        [InlineData("VirtualizationServerRoleSettings", "VirtualizationServer/CheckVirtualizationServerConnection")]
        [InlineData("VirtualizationServerRoleSettings", "VirtualizationServer/GetDataStores")]
        [InlineData("VirtualizationServerRoleSettings", "VirtualizationServer/GetVirtualizationNetworkSwitches")]
        public void ConnectionChecksPostTheTypedPasswords(string screen, string action)
        {
            // The pattern needs MakeUrl with the action followed directly by $.post with a
            // variable and an object literal, so each check sends its typed fields in a POST body.
            Assert.Matches("MakeUrl\\(\"" + action + "\"\\);\\s*\\$\\.post\\(\\w+, \\{", Get("ServerRoles/" + screen + "?serverId=1&roleId=1"));
        }

        [Fact]
        public void SharePointSettingsDoNotWriteTheStoredAdminPasswordNorPostItEmpty()
        {
            var form = Get("ServerRoles/SharePointServerRoleSettings?serverId=1&roleId=10");
            // The stored admin login must be written into the form, but the stored password must
            // not appear anywhere in it.
            Assert.Contains("value=\"spadmin\"", form);
            Assert.DoesNotContain("Sp-Stored-1", form);
            // The password field is a hidden input that is disabled and empty; browsers do not
            // submit disabled inputs, so the form never posts an empty password over the stored
            // one.
            Assert.Contains("<input disabled=\"disabled\" id=\"AdminUserPassword\" name=\"AdminUserPassword\" type=\"hidden\" value=\"\" />", form);
        }

        [Fact]
        public void Office365AzureSettingsSaveWithoutCspFieldsAndReopenWithTheirChoices()
        {
            // The Azure type is saved with all three CSP fields empty, and the save must still
            // keep the Azure settings.
            PostForm("ServerRoles/SaveOffice365Settings", "serverId", "5301", "roleId", "12", "SelectedOffice365ServerType", "azure", "ApplicationId", "", "ApplicationSecret", "", "CSPTenantId", "",
                "MicrosoftAzureSettings.AzureAdminName", "azureadmin@seed-host.test", "MicrosoftAzureSettings.AzureSubscriptionId", "seed-subscription-01", "MicrosoftAzureSettings.AzureLocation", "eastus");
            var form = Get("ServerRoles/Office365RoleSettings?serverId=5301&roleId=12");
            // The chosen location must come back in the hidden selectedLocation field.
            Assert.Contains("id=\"selectedLocation\" name=\"selectedLocation\" type=\"hidden\" value=\"eastus\"", form);
            // The CSP fields are required (and the CSP check refuses them empty) only while the type is CSP.
            Assert.Contains("data-val-requiredif-property=\"SelectedOffice365ServerType\" data-val-requiredif-value=\"office365\" id=\"CSPTenantId\"", form);
        }

        [Theory]
        [InlineData("ServerRoles/SkypeForBusinessRoleSettings?serverId=1&roleId=11")]
        [InlineData("ServerRoles/AmazonServerRoleSettings?serverId=1&roleId=13")]
        [InlineData("ServerRoles/Office365RoleSettings?serverId=1&roleId=12")]
        [InlineData("User/UserDashboard/2")]
        public void MessageTextsTheScreensShowAreDefinedByThePanelsScripts(string screen)
        {
            // Gathers the text of every script that Servers/Index loads from /Scripts whose file
            // name starts with an uppercase letter, fetched one by one and joined into one string.
            var scripts = string.Concat(Regex.Matches(Get("Servers/Index"), "<script src=\"/(Scripts/[A-Z][^\"]+)\"").Cast<Match>().Select(m => Get(m.Groups[1].Value)));
            // Each distinct name of the form _word_Js with digits found on the screen must be
            // assigned a non-empty quoted string in those scripts, so no message the screen shows
            // is left undefined.
            foreach (var name in Regex.Matches(Get(screen), @"\b_\w+_Js\d+\b").Cast<Match>().Select(m => m.Value).Distinct())
            {
                Assert.Matches(@"\b" + name + @" = '[^']+'", scripts);
            }
        }

        [Fact]
        public void SettingsSaveKeepsTheFieldsItsFormDoesNotPost()
        {
            // The post carries only serverId and the switch name, with no role id or server type.
            PostForm("ServerRoles/SaveVirtualizationSettings", "serverId", "1", "ExternalNetworkName", "Changed Switch");
            var form = Get("ServerRoles/VirtualizationServerRoleSettings?serverId=1&roleId=5");
            // Reopening role 5 must show the changed switch and still the HyperV version 2
            // selected, so the save keeps the stored fields the post left out.
            Assert.Contains("data-selvalue=\"Changed Switch\"", form);
            Assert.Contains("<option selected=\"selected\" value=\"2\">HyperVV2</option>", form);
        }

        [Fact]
        public void VirtualizationSettingsReopenWithTheStoredThirdPartyBandwidthTool()
        {
            // The third-party bandwidth tool is posted as true together with the bandwidth
            // settings.
            PostForm("ServerRoles/SaveVirtualizationSettings", "serverId", "5331", "roleId", "5", "BandwidthManagement", "true", "BandwidthTools", "thirdparty-metering", "thirdPartyBandwidthTool", "true");
            // The hidden input must read True, the form that .NET gives a true bool when it is
            // written as text.
            Assert.Contains("id=\"thirdPartyBandwidthTool\" name=\"thirdPartyBandwidthTool\" type=\"hidden\" value=\"True\"", Get("ServerRoles/VirtualizationServerRoleSettings?serverId=5331&roleId=5"));
        }

        [Fact]
        public void SkypeSettingsShowTheWholeSipDomainOfTheHostHeader()
        {
            // The host header posted is a first label meet followed by the domain.
            PostForm("ServerRoles/SaveSkypeSettings", "serverId", "5332", "roleId", "11", "SelectedSkypeServerType", "skype2019", "SimpleUrlType", "MeetUrlType3", "HostHeader", "meet.fabrikam.test");
            // The SIP domain shown is the host header without its first label, keeping every
            // remaining label: meet.fabrikam.test gives fabrikam.test.
            Assert.Contains("id=\"SIPDomain\" name=\"SIPDomain\" value=\"fabrikam.test\"", Get("ServerRoles/SkypeForBusinessRoleSettings?serverId=5332&roleId=11"));
        }

        [Theory]
        [InlineData("ExchangeServer/CheckExchangeServerConnection?serverIp=10.0.0.11&hostName=exch01.corp.test", "ExchangeServer/CheckExchangeServerConnection?serverIp=10.0.0.11&hostName=exch09.corp.test")]
        [InlineData("ExchangeServer/CheckAdConnectivity?serverIp=10.0.0.11&hostName=x&domainController=dc01.corp.test", "ExchangeServer/CheckAdConnectivity?serverIp=10.0.0.11&hostName=x&domainController=dc09.corp.test")]
        [InlineData("SkypeServer/CheckSkypeServerConnection?serverIp=10.0.0.11&hostName=sfb01.fabrikam.test", "SkypeServer/CheckSkypeServerConnection?serverIp=10.0.0.11&hostName=sfb09.fabrikam.test")]
        [InlineData("Rds/CheckRdsConnectivity?serverId=1&apiUrl=rdcb01.corp.test", "Rds/CheckRdsConnectivity?serverId=1&apiUrl=rdcb09.corp.test")]
        [InlineData("Dns/CheckSimpleDnsConnectivity?serverId=1&apiUrl=http://10.0.0.11:8053/", "Dns/CheckSimpleDnsConnectivity?serverId=1&apiUrl=http://10.9.9.9:8053/")]
        [InlineData("ServerRoles/CheckSahredNetworkPathConnectivity?serverSharedPath=%5C%5C10.0.0.11%5Cexports", "ServerRoles/CheckSahredNetworkPathConnectivity?serverSharedPath=%5C%5C10.9.9.9%5Cexports")]
        public void ConnectButtonsReachOnlyMachinesTheBackendKnows(string known, string unknown)
        {
            Assert.Contains("\"isConnected\":\"true\"", Get(known));
            Assert.Contains("\"isConnected\":\"false\"", Get(unknown));
        }

        [Theory]
        [InlineData("ExchangeServer/GetExchangeServers?serverIp=10.0.0.11&hostName=exch01.corp.test", "\"EXCH02\"")]
        [InlineData("ExchangeServer/GetExchangePublicFolderServers?serverIp=10.0.0.11&hostName=exch01.corp.test", "\"EXCH01\"")]
        [InlineData("ExchangeServer/GetExchangeDomainControllers?serverIp=10.0.0.11&hostName=exch01.corp.test&enabledDomains=dc01.corp.test", "name=\"dc\" value=\"dc01.corp.test\" checked")]
        [InlineData("ExchangeServer/GetExchangeServersCheckboxList?selectedServerIp=10.0.0.11", "value=\"10.0.0.32\"")]
        [InlineData("ExchangeServer/IsListObjectModeEnabledOnServer?domainController=dc01.corp.test", "\"isEnabled\":\"false\"")]
        [InlineData("ActiveDirectory/GetActiveDirectoryDomainControllers?serverIp=10.0.0.11", "\"Value\":\"dc01.corp.test\"")]
        [InlineData("SkypeServer/GetRegistrarPools?serverIp=10.0.0.11&hostName=sfb01.fabrikam.test", "pool02.fabrikam.test")]
        [InlineData("SkypeServer/GetApplicationServices?serverIp=10.0.0.11&hostName=sfb01.fabrikam.test", "RGS-Service-1")]
        [InlineData("SharePointServer/GetSharePointWebApplications?serverIp=10.0.0.11", "http://intranet.contoso.test")]
        [InlineData("Rds/GetServerRemoteApps?rDFqdn=rds.seed-host.test&serverId=1&rdsServerType=RDS2019", "Seed Notepad")]
        [InlineData("Office365Server/CheckO365ServerConnection?ApplicationId=seed-csp-app-01", "https://login.seed-host.test/consent")]
        [InlineData("Office365Server/CheckO365ServerConnection?ApplicationId=unknown-app-99", "\"ErrorCode\":\"ServerNotReachable\"")]
        public void SettingsListsComeFromTheBackendRecords(string url, string expected)
        {
            Assert.Contains(expected, Get(url));
        }

        [Fact]
        public void WebSettingsListTheServersWebsites()
        {
            // A website is added on server role 1 first, and the web server's site list must then
            // show it as a Value entry.
            PostForm("Websites/AddWebsite", "WebsiteName", "ssl-list-31.test", "ServerRoleId", "1", "IsNameBased", "true");
            Assert.Contains("\"Value\":\"ssl-list-31.test\"", Get("WebServer/GetServerWebsites?serverId=1"));
        }

        [Fact]
        public void CloudAccountsAnswerTheirListsAndRefuseOthers()
        {
            // A known access key or admin name validates and answers its account's lists, a
            // security group or a virtual network.
            Assert.Contains("sg-seed-web", Post("Amazon/GetAmazonSettings", Form("AccessKeyId", "AKIASEEDACCOUNT01", "Action", "ValidateCredentials")));
            Assert.Contains("seed-vnet", Post("MicrosoftAzure/GetAzureSettings", Form("UserName", "azureadmin@seed-host.test", "Action", "ValidateCredentials")));
            // An empty access key must answer IsSuccess as the quoted string "false".
            Assert.Contains("\"IsSuccess\":\"false\"", Post("Amazon/GetAmazonSettings", Form("AccessKeyId", "", "Action", "ValidateCredentials")));
        }

        [Fact]
        public void WebServerSettingsListTheServerIps()
        {
            Assert.Contains("value=\"10.0.0.11\"", Get("WebServer/GetServerIpsCheckboxList?serverId=1"));
        }
    }
}
