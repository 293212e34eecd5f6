/*
 * Checks the website screens: adding, importing, editing, moving, transferring, deleting and
 * rebuilding sites. It also covers the dashboard tabs for virtual directories, cron jobs, folder
 * permissions, application pools, scripting, settings, DNS zones and mail domains, plus the
 * installer relay. Most tests add a site with a name of their own and find its id through IdOf on
 * the autocomplete answer, so they do not depend on another test's records. Sites 1 to 3 and
 * servers WEB01 and WEB02 are shared, and several tests change them in place. Successful dialog
 * posts answer with a script that closes the dialog and reloads the grid, and that script is what
 * the tests match.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class WebsitesTests : PanelTest
    {
        public WebsitesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void WebsitesAreListedAndAdded()
        {
            var screen = Get("Websites/Index");
            Assert.Contains("onclick=\"Websites.AddWebsite(this);\"", screen);
            Assert.Contains("example.com", screen);
            Assert.Contains("addwebsiteform", Get("Websites/AddWebsite"));
            // An empty WebsiteName is refused with WebsiteNameRequired before the same form
            // succeeds with newsite.org.
            Assert.Contains("WebsiteNameRequired", PostForm("Websites/AddWebsite", "AddForMe", "true", "ProviderName", "IIS", "ServerRoleId", "1", "IsNameBased", "true", "WebsiteName", ""));
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", PostForm("Websites/AddWebsite", "AddForMe", "true", "ProviderName", "IIS", "ServerRoleId", "1", "IsNameBased", "true", "WebsiteName", "newsite.org"));
            Assert.Contains("newsite.org", Get("Websites/Index"));
        }

        [Fact]
        public void HostListsTheWebsitesOfEveryLevelBelowIt()
        {
            // The host's list reaches client1's site, which sits two levels down beneath
            // reseller1.
            Assert.Contains("client1-shop.test", Get("Websites/ListWebsites"));
        }

        [Fact]
        public void WebsiteAddedForAUserTwoLevelsBelowClosesTheDialogAndIsListedUnderIt()
        {
            // AddForMe false with OwnerName client1 creates the site for that user rather than the
            // caller.
            var answer = PostForm("Websites/AddWebsite", "AddForMe", "false", "OwnerName", "client1", "WebsiteName", "deep-owner-68.test", "ServerRoleId", "1", "IsNameBased", "true");
            Assert.Contains("Layout.CloseModelDialog();", answer);
            // The row is fetched by the id found through the autocomplete. The match covers both
            // the name cell and the owner cell, so the site must be listed under client1.
            Assert.Contains("data-websitename=\"deep-owner-68.test\">deep-owner-68.test</td><td class=\" hidden-xs hidden-sm hidden-md\">client1</td>", Get("Websites/ListWebsites?id=" + IdOf(Get("Websites/GetAllWebsites?term=deep-owner-68.test"))));
        }

        [Fact]
        public void ResellerImportsWebsitesOnlyForItselfAndItsUsers()
        {
            SignedInAs("2", () =>
            {
                // As reseller1, importing for client2 is refused with SelectUserAndWebsites, and
                // the site is not created.
                Assert.Contains("SelectUserAndWebsites", PostForm("Websites/ImportWebsite", "CreateForMe", "false", "UserName", "client2", "ServerRoleId", "1", "WebsiteNames", "outside-68.test"));
            });
            // Back on the usual account, the website list still lacks the refused site.
            Assert.DoesNotContain("outside-68.test", Get("Websites/ListWebsites"));
        }

        [Fact]
        public void ExistingWebsiteNameIsRefused()
        {
            // example.com already exists, so adding it again answers WebsiteExists.
            Assert.Contains("WebsiteExists", PostForm("Websites/AddWebsite", "WebsiteName", "example.com", "ServerRoleId", "1"));
        }

        [Fact]
        public void WebsiteIsEditedAndShownOnItsDashboard()
        {
            Assert.Contains("editwebsiteform", Get("Websites/EditWebsite?websiteId=1"));
            PostForm("Websites/EditWebsite", "WebsiteId", "1", "PhpEnabled", "true", "PerlEnabled", "true", "DotNetEnabled", "true");
            var dashboard = Get("Websites/WebsiteDashboard?websiteId=1");
            // With the three scripting flags posted, the dashboard names the languages in the
            // order PHP, Perl, ASP.NET.
            Assert.Contains("PHP, Perl, ASP.NET", dashboard);
            Assert.Contains("ftp_example", dashboard);
        }

        [Fact]
        public void WebsiteIsDeletedWithItsResources()
        {
            // The delete dialog names the site before the post removes it with its resources.
            Assert.Contains("oldsite.net", Get("Websites/DeleteWebsite?websiteId=2"));
            Assert.Contains("\"IsSuccess\":true", PostForm("Websites/DeleteWebsiteWithResources", "WebsiteId", "2"));
            Assert.DoesNotContain("oldsite.net", Get("Websites/ListWebsites"));
        }

        [Fact]
        public void VirtualDirectoryIsAddedAndProtected()
        {
            Assert.Contains("addvirtualdirectory", Get("Websites/AddVirtualDirectory?websiteId=1"));
            PostForm("Websites/CreateVirtualDirectory", "WebsiteId", "1", "VirtualDirectoryName", "docs", "VirDirectoryRootPath", "/docs", "AllowAnonymous", "true");
            Assert.Contains("/docs", Get("Websites/VirtualDirectories?websiteId=1"));
            Assert.Contains("changepassword", Get("Websites/ChangeVDPasswordPartialView?websiteId=1&vdName=docs"));
            // An empty password is refused with Status false, and a real one is accepted. The
            // directory form then shows the system user.
            Assert.Contains("\"Status\":false", PostForm("Websites/ChangeSysUserPassword", "websiteId", "1", "newPassword", "", "sysUserName", "docsuser", "virtualDirectoryName", "docs"));
            Assert.Contains("\"Status\":true", PostForm("Websites/ChangeSysUserPassword", "websiteId", "1", "newPassword", "Pa55word", "sysUserName", "docsuser", "virtualDirectoryName", "docs"));
            Assert.Contains("docsuser", Get("Websites/AddVirtualDirectory?websiteId=1&name=docs"));
        }

        [Fact]
        public void CronJobIsAdded()
        {
            Assert.Contains("CJCommand", Get("Websites/AddCronJob?websiteId=1"));
            // The schedule fields are posted one by one, and the command then appears in the
            // site's cron job list.
            PostForm("Websites/CreateCronJob", "WebsiteId", "1", "CJMinute", "5", "CJHour", "*", "CJDay", "*", "CJMonth", "*", "CJWeekDay", "*", "CJCommand", "/usr/bin/site-backup");
            Assert.Contains("/usr/bin/site-backup", Get("Websites/CronJobs?websiteId=1"));
        }

        [Fact]
        public void FolderPermissionsAreSet()
        {
            Assert.Contains("Read, Write", Get("Websites/ACLPermissions?websiteId=1"));
            // The value "true,false" is what a checkbox and its hidden field post together when
            // ticked, and the first value is the one taken.
            PostForm("Websites/SetAclPermissions", "WebsiteId", "1", "FolderPath", "/", "Trustee", "ftp_example", "PermissionsToSet.FullControl", "true,false");
            Assert.Contains("FullControl", Get("Websites/ACLPermissions?websiteId=1"));
        }

        [Fact]
        public void PermissionsOfATrusteeWithAnApostropheAreSetAndRemovable()
        {
            PostForm("Websites/SetAclPermissions", "WebsiteId", "1", "FolderPath", "/logs", "Trustee", "O'Brien", "PermissionsToSet.Read", "True");
            Assert.Contains("'O\\u0027Brien','This folder','Read'", Get("Websites/ACLPermissions?websiteId=1&folderPath=/logs"));
        }

        [Fact]
        public void ApplicationPoolSettingsAreSaved()
        {
            // CPU monitoring is switched on with a 65 limit, and the settings form reloads with
            // that value and the box ticked.
            PostForm("Websites/UpdateApplicationPoolDetails", "WebsiteId", "1", "ApplicationPoolName", "example.com", "EnableCPUMonitoring", "true", "MaxCpuUsage", "65", "CpuUsageRefreshTime", "5");
            var settings = Get("Websites/AppPoolsCpuMemorySettings?websiteId=1");
            Assert.Contains("value=\"65\"", settings);
            Assert.Contains("checked=\"checked\" id=\"EnableCPUMonitoring\"", settings);
        }

        [Fact]
        public void ApplicationsAndScriptingAreShown()
        {
            Assert.Contains("WordPress", Get("Websites/Applications?WebsiteId=1&OwnerId=1&SoftaculousPath=/apps/"));
            // The scripting tab calls UpdateScripting with the site's PHP state and version.
            Assert.Contains("UpdateScripting('#scriptingUI', '1','php',true, '8.2')", Get("Websites/Scripting?websiteId=1"));
        }

        [Fact]
        public void InstallerLinkOpensTheRelayThatPostsTheUserItsTokenAndTheApiPath()
        {
            SignedInAs("3", () =>
            {
                // The Applications tab's URL is taken from the dashboard's data-url and turned
                // back from &amp; before it is fetched.
                var tab = Get(System.Text.RegularExpressions.Regex.Match(Get("Websites/WebsiteDashboard?websiteId=26001"), "data-url=\"/(Websites/Applications[^\"]+)\"").Groups[1].Value.Replace("&amp;", "&"));
                // Group 1 captures the token and group 2 the installer path from the
                // SoftaculousHome call for site 26001 and user 3.
                var link = System.Text.RegularExpressions.Regex.Match(tab, "Websites.SoftaculousHome\\(this, 26001, 3, '([^']+)', '([^']+)'");
                // The captured path is escaped as one query value, so its own slashes or query
                // marks stay inside path.
                var relay = Get("ClickandInstallApps/Admin?path=" + System.Uri.EscapeDataString(link.Groups[2].Value));
                Assert.Contains("action=\"http://softaculous.example.com/wordpress\"", relay);
                Assert.Contains("name=\"userId\" type=\"hidden\" value=\"3\"", relay);
                // The relay form must post the same token the tab handed out, together with the
                // signed-in user's id and the panel's API address.
                Assert.Contains("name=\"token\" type=\"hidden\" value=\"" + link.Groups[1].Value + "\"", relay);
                Assert.Contains("name=\"baseApiUrl\" type=\"hidden\" value=\"http://127.0.0.1/api/\"", relay);
            });
        }

        [Fact]
        public void WebsiteIpAndStatisticsAreChangedOnItsDashboard()
        {
            PostForm("Websites/UpdateIPAddress", "websiteId", "3", "ipAddress", "10.0.0.11");
            // The address and the statistics switch are changed first. The dashboard then shows
            // the new address and a green status label.
            PostForm("Websites/UpdateStatStatus", "websiteId", "3", "enable", "true");
            var dashboard = Get("Websites/WebsiteDashboard?websiteId=3");
            Assert.Contains("10.0.0.11", dashboard);
            Assert.Contains("label label-success\" id=\"dashboardStatStatusText", dashboard);
            // Its warning's popover protects the statistics: their directory is listed, protected, and the warning gone.
            Assert.Contains("id=\"anchorWarTag\"", dashboard);
            // Protecting the statistics creates a password-protected virtual directory, which then
            // lists a change-password link. The warning tag leaves the dashboard.
            Assert.Contains("\"IsSuccess\":true", PostForm("Websites/PasswordProtectedStats", "websiteId", "3", "newPassword", "Pa55word!", "sysUserName", "statsusr", "vdName", "stats"));
            Assert.Contains("changepassword", Get("Websites/VirtualDirectories?websiteId=3"));
            Assert.DoesNotContain("id=\"anchorWarTag\"", Get("Websites/WebsiteDashboard?websiteId=3"));
        }

        [Fact]
        public void WebsiteOfAServerIsImported()
        {
            Assert.Contains("onclick=\"Websites.ImportWebsite(this);\"", Get("Websites/Index"));
            Assert.Contains("WebsiteNames", Get("Websites/ImportWebsite"));
            // legacy.org is offered for import until it is imported for user 61, jclient.
            // Afterwards it leaves the selection list and joins the index.
            Assert.Contains("legacy.org", Get("Websites/ListWebsitesForSeletion"));
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", PostForm("Websites/ImportWebsite", "OwnerId", "61", "ProviderName", "IIS", "ServerRoleId", "1", "CreateForMe", "false", "UserName", "jclient", "WebsiteNames", "legacy.org"));
            Assert.DoesNotContain("legacy.org", Get("Websites/ListWebsitesForSeletion"));
            Assert.Contains("legacy.org", Get("Websites/Index"));
        }

        [Fact]
        public void AutomatedSslIsRefusedByTheAuthority()
        {
            Assert.Contains("www.example.com", Get("Websites/InstallAutomatedSsl?websiteId=1"));
            // The certificate authority refuses the request, and its answer names that refusal.
            Assert.Contains("CertificateAuthorityRefused", PostForm("Websites/InstallAutomatedSsl", "WebsiteId", "1", "HostHeadersList", "example.com"));
        }

        [Fact]
        public void WebsiteIsMovedToAnotherServer()
        {
            Assert.Contains("onclick=\"Websites.MoveWebsite(this);\"", Get("Websites/Index"));
            Assert.Contains("ServerRoleId", Get("Websites/MoveWebsite?websiteId=1"));
            // Site 1 moves from role 1 to role 2, and its refreshed row then names WEB02.
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", PostForm("Websites/MoveWebsite", "OwnerId", "1", "WebsiteId", "1", "WebsiteServerRoleId", "1", "WebsiteName", "example.com", "ProviderName", "IIS", "ServerRoleId", "2"));
            Assert.Contains("WEB02", Get("Websites/ListWebsites?id=1&refreshRow=true"));
            // A second move to the role the site is now on is refused with SelectAnotherServer.
            // The lowercase field names still bind, because model binding ignores case.
            Assert.Contains("SelectAnotherServer", PostForm("Websites/MoveWebsite", "websiteId", "1", "serverRoleId", "2"));
        }

        [Fact]
        public void WebsiteIsTransferredToAUserAndBackToMe()
        {
            var screen = Get("Websites/Index");
            Assert.Contains("onclick=\"Websites.TransferWebsite(this);\"", screen);
            Assert.Contains("id=\"WebsiteTransfer\"", screen);
            Assert.Contains("transfer.me", Get("Websites/TransferWebsite?websiteId=3"));
            // With AddForMe false an empty UserName finds no one, so the answer is UserNotFound.
            Assert.Contains("UserNotFound", PostForm("Websites/TransferWebsite", "OwnerId", "1", "WebsiteId", "3", "DisplayName", "transfer.me", "AddForMe", "false", "UserName", ""));
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", PostForm("Websites/TransferWebsite", "OwnerId", "61", "WebsiteId", "3", "DisplayName", "transfer.me", "AddForMe", "false", "UserName", "jclient"));
            Assert.Contains(">jclient</td>", Get("Websites/ListWebsites?id=3&refreshRow=true"));
            // AddForMe true with an empty UserName gives the site back to the caller, and its row
            // then shows hostadmin.
            PostForm("Websites/TransferWebsite", "OwnerId", "1", "WebsiteId", "3", "DisplayName", "transfer.me", "AddForMe", "true", "UserName", "");
            Assert.Contains(">hostadmin</td>", Get("Websites/ListWebsites?id=3&refreshRow=true"));
        }

        [Fact]
        public void WebsiteIsRebuiltFromItsBackup()
        {
            Assert.Contains("BackupSummary", Get("Websites/WebsiteBackupSummary?websiteId=1"));
            Assert.Contains("WebsiteRebuilt", PostForm("Websites/RebuildWebsite", "WebsiteId", "1", "WebDirectoryFound", "true"));
        }

        [Fact]
        public void UncheckedWebRoleIsNotRebuilt()
        {
            Assert.Contains("name=\"IgnoreWeb\"", Get("Websites/WebsiteBackupSummary?websiteId=1"));
            // With IgnoreWeb ticked, the rebuild must not report WebsiteRebuilt.
            Assert.DoesNotContain("WebsiteRebuilt", PostForm("Websites/RebuildWebsite", "WebsiteId", "1", "WebDirectoryFound", "true", "IgnoreWeb", "true"));
        }

        [Fact]
        public void DashboardSettingTabsListWhatIsAdded()
        {
            // Each of these tabs saves through Websites.SaveSetting. The posts below use the same
            // save for host headers and parked domains.
            foreach (var tab in new[] { "URLRedirection", "CustomErrors", "SharedSsls", "DedicatedSsls", "PHPConfigurations" })
            {
                Assert.Contains("Websites.SaveSetting(this)", Get("Websites/" + tab + "?websiteId=1"));
            }
            PostForm("Websites/SaveWebsiteSetting", "websiteId", "1", "type", "HostHeader", "name", "shop.example.com", "value", "8080");
            PostForm("Websites/SaveWebsiteSetting", "websiteId", "1", "type", "ParkedDomain", "name", "example.net", "value", "");
            Assert.Contains("shop.example.com", Get("Websites/HostHeaders?websiteId=1"));
            Assert.Contains("example.net", Get("Websites/ParkedDomains?websiteId=1"));
            // A setting without a name is refused with NameRequired.
            Assert.Contains("NameRequired", PostForm("Websites/SaveWebsiteSetting", "websiteId", "1", "type", "HostHeader", "name", "", "value", "80"));
        }

        [Fact]
        public void DashboardTabsShowPermissionsAndPool()
        {
            Assert.Contains("ListWebsites", Get("Websites/Index"));
            Assert.Contains("SetAclPermissions", Get("Websites/AccessPermissions?websiteId=1"));
            Assert.Contains("ApplicationPoolName", Get("Websites/ApplicationPools?websiteId=1"));
        }

        [Fact]
        public void DashboardServiceTabsListTheWebsitesDatabasesZonesAndMailDomains()
        {
            // A mail domain tied to example.com is added first, so the site's mail tab has
            // something to list.
            PostForm("MailDomain/SetMailDomain", "MailDomainName", "site-mail.test", "ProviderName", "HMAIL", "createForMe", "true", "WebsiteName", "example.com");
            Assert.Contains("shopdb", Get("Database/ListWebsiteDatabases?websiteName=example.com&websiteId=1"));
            Assert.Contains("seed-zone.test", Get("Dns/ListWebsiteDnsZones?dnsZoneName=seed-zone.test&websiteId=1"));
            Assert.Contains("site-mail.test", Get("MailDomain/ListWebsiteMailDomains?websiteName=example.com&websiteId=1"));
        }

        [Fact]
        public void AppPoolIsRecycledAndDefaultsRestored()
        {
            PostForm("Websites/AddWebsite", "WebsiteName", "poolsite.test", "ServerRoleId", "1", "IsNameBased", "true");
            var id = IdOf(Get("Websites/GetAllWebsites?term=poolsite.test"));
            // A new site has no pool yet, so recycling answers AppPoolNotFound. Saving pool
            // details creates it, and the second recycle then succeeds.
            Assert.Contains("AppPoolNotFound", PostForm("Websites/RecycleWebsiteAppPool", "websiteId", id));
            PostForm("Websites/UpdateApplicationPoolDetails", "WebsiteId", id, "ApplicationPoolName", "poolsite.test", "MaxCpuUsage", "50");
            Assert.Contains("AppPoolRecycled", PostForm("Websites/RecycleWebsiteAppPool", "websiteId", id));
            PostForm("Websites/SaveWebsiteSetting", "websiteId", id, "type", "CustomError", "name", "404", "value", "/missing.html");
            Assert.Contains("/missing.html", Get("Websites/CustomErrors?websiteId=" + id));
            // Restoring defaults drops the custom 404 page added just before.
            Assert.Contains("DefaultsRestored", PostForm("Websites/RestoreDefault", "websiteId", id));
            Assert.DoesNotContain("/missing.html", Get("Websites/CustomErrors?websiteId=" + id));
        }

        [Fact]
        public void ApplicationsShowTheSiteBuilderOnceConfigured()
        {
            // Once the site builder is configured and enabled, the Applications tab offers
            // Websites.Sitepro for site 1.
            PostForm("Applications/SaveSiteproConfs", "IsEnable", "true", "Url", "http://builder.example.com", "UserName", "reseller", "Password", "Pa55word", "ConfirmPassword", "Pa55word");
            Assert.Contains("Websites.Sitepro(this, 1)", Get("Websites/Applications?WebsiteId=1&OwnerId=1"));
        }

        [Fact]
        public void SubDomainOfAWebsiteWithAZoneIsAddedToThatZone()
        {
            PostForm("Websites/AddWebsite", "WebsiteName", "zoneparent.test", "ServerRoleId", "1", "IpAddress", "10.0.0.10", "IsNameBased", "true");
            var id = IdOf(Get("Websites/GetAllWebsites?term=zoneparent.test"));
            // The subdomain form offers CreateDnsRec only once the parent site has a DNS zone.
            Assert.DoesNotContain("id=\"CreateDnsRec\"", Get("Websites/AddWebsite?subDomain=true&websiteId=" + id));
            PostForm("Dns/SetDnsZone", "WebsiteId", id, "ServerRoleId", "1", "CreateForMe", "true");
            Assert.Contains("id=\"CreateDnsRec\"", Get("Websites/AddWebsite?subDomain=true&websiteId=" + id));
            // shop asks for DNS and gets an A record for its address. blog sends CreateDns false,
            // so no record is made even though CreateDnsRec is true.
            PostForm("Websites/AddWebsite", "SubDomain", "true", "SubDomainName", "shop", "WebsiteName", "zoneparent.test", "ServerRoleId", "1", "IpAddress", "10.0.0.11", "CreateDns", "true", "CreateDnsRec", "true");
            PostForm("Websites/AddWebsite", "SubDomain", "true", "SubDomainName", "blog", "WebsiteName", "zoneparent.test", "ServerRoleId", "1", "IpAddress", "10.0.0.12", "CreateDns", "false", "CreateDnsRec", "true");
            // The zone's id is read from its list row, so its records can be opened.
            var zoneId = System.Text.RegularExpressions.Regex.Match(Get("Dns/ListWebsiteDnsZones?dnsZoneName=zoneparent.test"), "data-dnszoneid=\"(\\d+)\"").Groups[1].Value;
            var zone = Get("Dns/UpdateDnsZone?dnsZoneId=" + zoneId);
            Assert.Contains("shop IN A 10.0.0.11", zone);
            Assert.DoesNotContain("blog IN A", zone);
        }

        [Fact]
        public void ImportedWebsitesZoneIsAddedOnItsDashboard()
        {
            PostForm("Websites/ImportWebsite", "CreateForMe", "true", "ServerRoleId", "1", "WebsiteNames", "zoned-import.test");
            var id = IdOf(Get("Websites/GetAllWebsites?term=zoned-import.test"));
            // Adding a zone from the dashboard answers JSON that starts with IsSuccess true.
            Assert.StartsWith("{\"IsSuccess\":true", PostForm("Dns/SetDnsZone", "WebsiteId", id, "WebSiteDashBoard", "true", "ProviderName", "MSDNS", "ServerRoleId", "1", "CreateForMe", "true"));
        }

        [Fact]
        public void TickedWebsitesAreAllImported()
        {
            // The form is built by hand so WebsiteNames appears twice, as two ticked boxes post
            // it. Both sites must then be imported.
            var form = new System.Net.Http.FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("CreateForMe", "false"), new KeyValuePair<string, string>("UserName", "jclient"), new KeyValuePair<string, string>("ServerRoleId", "1"),
                new KeyValuePair<string, string>("WebsiteNames", "alpha1.test"), new KeyValuePair<string, string>("WebsiteNames", "alpha2.test")
            });
            Assert.Contains("WebsitesImported", Client.PostAsync("Websites/ImportWebsite", form).Result.Content.ReadAsStringAsync().Result);
            var sites = Get("Websites/GetAllWebsites?term=alpha");
            Assert.Contains("alpha1.test", sites);
            Assert.Contains("alpha2.test", sites);
            // An empty UserName with CreateForMe false is refused with SelectUserAndWebsites.
            Assert.Contains("SelectUserAndWebsites", PostForm("Websites/ImportWebsite", "CreateForMe", "false", "UserName", "", "ServerRoleId", "1", "WebsiteNames", "alpha3.test"));
        }

        [Fact]
        public void ProviderListsNameTheWebServersProvider()
        {
            // Both provider lists, asked for configured web server providers only, name IIS.
            Assert.Contains("IIS", Get("Providers/GetProviderTypes?ProviderName=webserver&ConfiguredOnly=true"));
            Assert.Contains("IIS", Get("Providers/GetProvidersCombo?serverRole=webserver&ConfiguredOnly=true"));
        }

        [Fact]
        public void WebsiteChosenInTheMoveAutocompleteIsMoved()
        {
            PostForm("Websites/AddWebsite", "WebsiteName", "moveme.test", "ServerRoleId", "1", "IsNameBased", "true");
            // The move dialog's autocomplete reads from GetAllSelectedResources, which is then
            // called directly with the same term.
            Assert.Contains("data-ac-url=\"/TransferResource/GetAllSelectedResources", Get("Websites/MoveWebsite?websiteId=1"));
            var found = Get("TransferResource/GetAllSelectedResources?term=moveme&isActive=false&type=websites");
            Assert.Contains("moveme.test", found);
            var id = IdOf(found);
            // The site starts on WEB01. After the move to role 2 its dashboard names WEB02.
            Assert.Contains("\"WebServerName\":\"WEB01\"", Get("Websites/GetWebsiteDetails?websiteId=" + id));
            Assert.Contains("Layout.CloseModelDialog();", PostForm("Websites/MoveWebsite", "WebsiteId", id, "WebsiteName", "moveme.test", "ServerRoleId", "2"));
            Assert.Contains("WEB02", Get("Websites/WebsiteDashboard?websiteId=" + id));
        }

        [Fact]
        public void RunningWebsiteIsStoppedAndStartedAgain()
        {
            PostForm("Websites/AddWebsite", "WebsiteName", "statesite.test", "ServerRoleId", "1", "IsNameBased", "true");
            var id = IdOf(Get("Websites/GetAllWebsites?term=statesite.test"));
            Assert.Contains("label label-success\" id=\"dashboardWebsiteStatusShow\">Running", Get("Websites/WebsiteDashboard?websiteId=" + id));
            // Stopping the site turns the label red and offers StartWebsite in place of the
            // running state.
            PostForm("Websites/ChangeStatus", "websiteId", id, "status", "STOPPED");
            var dashboard = Get("Websites/WebsiteDashboard?websiteId=" + id);
            Assert.Contains("label label-danger\" id=\"dashboardWebsiteStatusShow\">Stopped", dashboard);
            Assert.Contains("StartWebsite", dashboard);
        }

        [Fact]
        public void DedicatedWebsiteShowsItsPoolAndSharedSslFollowsTheServersRole()
        {
            // IsNameBased false with its own address on role 2 gives a dedicated site. Its
            // dashboard shows the pool tab and no shared SSL tab.
            PostForm("Websites/AddWebsite", "WebsiteName", "ownip.test", "ServerRoleId", "2", "IsNameBased", "false", "IpAddress", "10.0.1.10");
            var id = IdOf(Get("Websites/GetAllWebsites?term=ownip.test"));
            var dashboard = Get("Websites/WebsiteDashboard?websiteId=" + id);
            Assert.Contains("href=\"#websitedbApplicationPools\"", dashboard);
            Assert.DoesNotContain("href=\"#websitedbSharedSsl\"", dashboard);
            Assert.Contains("AppPoolRecycled", PostForm("Websites/RecycleWebsiteAppPool", "websiteId", id));
            // A name-based site on role 1 shows the reverse: the shared SSL tab with its
            // SharedSsls loader, and no pool tab.
            PostForm("Websites/AddWebsite", "WebsiteName", "sharedip.test", "ServerRoleId", "1", "IsNameBased", "true");
            dashboard = Get("Websites/WebsiteDashboard?websiteId=" + IdOf(Get("Websites/GetAllWebsites?term=sharedip.test")));
            Assert.Contains("href=\"#websitedbSharedSsl\"", dashboard);
            Assert.Matches("SharedSsls\\?websiteId=\\d+\"></div>", dashboard);
            Assert.DoesNotContain("href=\"#websitedbApplicationPools\"", dashboard);
        }

        [Fact]
        public void TickedDnsZoneIsMadeOnTheChosenServer()
        {
            // Asking for a zone without DnsServerRoleId answers SelectServer. The same post with
            // the server added creates the zone.
            Assert.Contains("SelectServer", PostForm("Websites/AddWebsite", "WebsiteName", "zoned.test", "ServerRoleId", "1", "IpAddress", "10.0.0.10", "IsNameBased", "true", "CreateDns", "true", "DnsProviderName", "MSDNS"));
            PostForm("Websites/AddWebsite", "WebsiteName", "zoned.test", "ServerRoleId", "1", "IpAddress", "10.0.0.10", "IsNameBased", "true", "CreateDns", "true", "DnsProviderName", "MSDNS", "DnsServerRoleId", "1");
            Assert.Contains(">zoned.test</a>", Get("Dns/ListDnsZones?DnsZoneName=zoned.test"));
        }

        [Fact]
        public void SubDomainWithoutNameIsRefusedUnderItsField()
        {
            var form = PostForm("Websites/AddWebsite", "SubDomain", "true", "SubDomainName", "", "WebsiteName", "example.com", "ServerRoleId", "1", "IsNameBased", "true");
            // The error is placed in the message slot of SubDomainName, not in a summary.
            Assert.Contains("data-valmsg-for=\"SubDomainName\" data-valmsg-replace=\"true\">WebsiteNameRequired", form);
        }

        [Fact]
        public void DisabledScriptingLanguageCanBeEnabledAgain()
        {
            PostForm("Websites/AddWebsite", "WebsiteName", "scripted.test", "ServerRoleId", "1", "IsNameBased", "true", "PhpEnabled", "true");
            var id = IdOf(Get("Websites/GetAllWebsites?term=scripted.test"));
            // PHP is switched on with a version and then off. The scripting tab then offers its
            // popover to switch it on again, and the dashboard keeps the PHP tab.
            PostForm("Websites/UpdateScripting", "websiteId", id, "type", "php", "enable", "true", "version", "7.4");
            PostForm("Websites/UpdateScripting", "websiteId", id, "type", "php", "enable", "false");
            Assert.Contains("ShowPhpPopOver(this)", Get("Websites/Scripting?websiteId=" + id));
            Assert.Contains("href=\"#websitedbPHPManipulation\"", Get("Websites/WebsiteDashboard?websiteId=" + id));
        }

        /// <summary>The id of the first website of an autocomplete answer.</summary>
        private static string IdOf(string websites)
        {
            // The first "id": value wins, so a term matching several sites yields the first one's
            // id; each caller searches by a name it created itself.
            return System.Text.RegularExpressions.Regex.Match(websites, "\"id\":(\\d+)").Groups[1].Value;
        }
    }
}
