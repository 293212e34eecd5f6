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
            Assert.Contains("example.com", Get("Websites/ListWebsites"));
            Assert.Contains("addwebsiteform", Get("Websites/AddWebsite"));
            PostForm("Websites/AddWebsite", "WebsiteName", "newsite.org", "ServerRoleId", "1", "IsNameBased", "true");
            Assert.Contains("newsite.org", Get("Websites/ListWebsites"));
        }

        [Fact]
        public void ExistingWebsiteNameIsRefused()
        {
            Assert.Contains("WebsiteExists", PostForm("Websites/AddWebsite", "WebsiteName", "example.com", "ServerRoleId", "1"));
        }

        [Fact]
        public void WebsiteIsEditedAndShownOnItsDashboard()
        {
            Assert.Contains("editwebsiteform", Get("Websites/EditWebsite?websiteId=1"));
            PostForm("Websites/EditWebsite", "WebsiteId", "1", "PhpEnabled", "true", "PerlEnabled", "true", "DotNetEnabled", "true");
            var dashboard = Get("Websites/WebsiteDashboard?websiteId=1");
            Assert.Contains("PHP, Perl, ASP.NET", dashboard);
            Assert.Contains("ftp_example", dashboard);
        }

        [Fact]
        public void WebsiteIsDeletedWithItsResources()
        {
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
            Assert.Contains("\"IsSuccess\":false", PostForm("Websites/ChangeSysUserPassword", "websiteId", "1", "vdName", "docs", "systemUser", "docsuser", "systemUserPass", "a1", "confirmPassword", "b2"));
            PostForm("Websites/ChangeSysUserPassword", "websiteId", "1", "vdName", "docs", "systemUser", "docsuser", "systemUserPass", "Pa55word", "confirmPassword", "Pa55word");
            Assert.Contains("docsuser", Get("Websites/AddVirtualDirectory?websiteId=1&name=docs"));
        }

        [Fact]
        public void CronJobIsAdded()
        {
            Assert.Contains("CJCommand", Get("Websites/AddCronJob?websiteId=1"));
            PostForm("Websites/CreateCronJob", "WebsiteId", "1", "CJMinute", "5", "CJHour", "*", "CJDay", "*", "CJMonth", "*", "CJWeekDay", "*", "CJCommand", "/usr/bin/site-backup");
            Assert.Contains("/usr/bin/site-backup", Get("Websites/AddCronJob?websiteId=1&cronJobId=1"));
        }

        [Fact]
        public void FolderPermissionsAreSet()
        {
            Assert.Contains("Read, Write", Get("Websites/ACLPermissions?websiteId=1"));
            PostForm("Websites/SetAclPermissions", "WebsiteId", "1", "FolderPath", "/", "Trustee", "ftp_example", "PermissionsToSet.FullControl", "true,false");
            Assert.Contains("FullControl", Get("Websites/ACLPermissions?websiteId=1"));
        }

        [Fact]
        public void ApplicationPoolSettingsAreSaved()
        {
            PostForm("Websites/UpdateApplicationPoolDetails", "WebsiteId", "1", "ApplicationPoolName", "example.com", "IsEnableCpuMonitoring", "true", "MaxCpuUsage", "65", "CpuUsageRefreshTime", "5");
            Assert.Contains("value=\"65\"", Get("Websites/AppPoolsCpuMemorySettings?websiteId=1"));
        }

        [Fact]
        public void ApplicationsAndScriptingAreShown()
        {
            Assert.Contains("WordPress", Get("Websites/Applications?WebsiteId=1&OwnerId=1&SoftaculousPath=/apps/"));
            Assert.Contains("UpdateScripting('#scriptingUI', '1','php',true, '8.2')", Get("Websites/Scripting?websiteId=1"));
        }

        [Fact]
        public void WebsiteIpAndStatisticsAreChangedOnItsDashboard()
        {
            PostForm("Websites/UpdateIPAddress", "websiteId", "3", "ipAddress", "10.0.0.11");
            PostForm("Websites/UpdateStatStatus", "websiteId", "3", "enable", "true");
            var dashboard = Get("Websites/WebsiteDashboard?websiteId=3");
            Assert.Contains("10.0.0.11", dashboard);
            Assert.Contains("label label-success\" id=\"dashboardStatStatusText", dashboard);
        }

        [Fact]
        public void WebsiteOfAServerIsImported()
        {
            Assert.Contains("WebsiteNames", Get("Websites/ImportWebsite"));
            Assert.Contains("legacy.org", Get("Websites/ListWebsitesForSeletion"));
            PostForm("Websites/ImportWebsite", "UserName", "jclient", "ServerRoleId", "1", "WebsiteNames", "legacy.org");
            Assert.DoesNotContain("legacy.org", Get("Websites/ListWebsitesForSeletion"));
        }

        [Fact]
        public void AutomatedSslIsRefusedByTheAuthority()
        {
            Assert.Contains("www.example.com", Get("Websites/InstallAutomatedSsl?websiteId=1"));
            Assert.Contains("CertificateAuthorityRefused", PostForm("Websites/InstallAutomatedSsl", "WebsiteId", "1", "HostHeadersList", "example.com"));
        }

        [Fact]
        public void WebsiteIsMovedToAnotherServer()
        {
            Assert.Contains("ServerRoleId", Get("Websites/MoveWebsite?websiteId=1"));
            Assert.Contains("\"IsSuccess\":true", PostForm("Websites/MoveWebsite", "websiteId", "1", "serverRoleId", "2"));
            Assert.Contains("SelectAnotherServer", PostForm("Websites/MoveWebsite", "websiteId", "1", "serverRoleId", "2"));
        }

        [Fact]
        public void WebsiteIsTransferredToAUser()
        {
            Assert.Contains("transfer.me", Get("Websites/TransferWebsite?websiteId=3"));
            Assert.Contains("\"IsSuccess\":true", PostForm("Websites/TransferWebsite", "WebsiteId", "3", "UserName", "jclient"));
            Assert.Contains("jclient", Get("Websites/ListWebsites?id=3&refreshRow=true"));
        }

        [Fact]
        public void WebsiteIsRebuiltFromItsBackup()
        {
            Assert.Contains("BackupSummary", Get("Websites/WebsiteBackupSummary?websiteId=1"));
            Assert.Contains("WebsiteRebuilt", PostForm("Websites/RebuildWebsite", "WebsiteId", "1", "WebDirectoryFound", "true"));
        }
    }
}
