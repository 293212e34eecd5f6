/*
 * Drives the application integrations through the panel's HTTP endpoints: spam filter domains,
 * site builder and spam filter settings, the app installer's settings and updates, and browsing
 * and uploading website files. Each test reads a screen, posts form fields and checks the answer
 * or a fresh listing. Success answers carry an empty ErrorDescription, and refusals carry a
 * message key such as PasswordsDoNotMatch or SelectMailDomain. One test switches to user 2 to
 * check that its listing and removals cover only its client's domain.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ApplicationsTests : PanelTest
    {
        public ApplicationsTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SpamFilterDomainsAreListedAndOneIsRemoved()
        {
            Assert.Contains("MailDomainName", Get("Applications/SpamExpertsDomainsIndex"));
            Assert.Contains("mail-old.org", Get("Applications/ListSpamExpertDomains"));
            // The answer of this post is not checked; the listing read next shows that domain id 2
            // was taken out.
            Post("Applications/DisableSpamExpertsDomain", new Dictionary<string, string> { { "id", "2" } });
            Assert.DoesNotContain("mail-old.org", Get("Applications/ListSpamExpertDomains"));
        }

        [Fact]
        public void SiteBuilderSettingsAreSavedAndLaunchTheBuilder()
        {
            Assert.Contains("siteproconfs", Get("Applications/SiteproConf"));
            Post("Applications/SaveSiteproConfs", new Dictionary<string, string> { { "IsEnable", "true" }, { "Url", "http://builder.example.com" }, { "UserName", "reseller" }, { "Password", "Pa55word" }, { "ConfirmPassword", "Pa55word" } });
            Assert.Contains("http://builder.example.com", Get("Applications/SiteproConf"));
            Assert.Contains("sitepro", Get("Applications/Sitepro"));
            // Asking for website 1's DNS zone returns the builder address saved above, with the
            // site's domain as the value of the site query.
            Assert.Contains("builder.example.com/?site=example.com", Post("Applications/SetDnsZone", new Dictionary<string, string> { { "websiteId", "1" } }));
        }

        [Fact]
        public void SpamFilterSettingsNeedMatchingPasswords()
        {
            Assert.Contains("MXRecords", Get("Applications/SpamExpertsConf"));
            // Only the two passwords differ here, so the refusal comes from their mismatch.
            Assert.Contains("PasswordsDoNotMatch", Post("Applications/SaveSpamExpertsConf", new Dictionary<string, string> { { "IsEnable", "true" }, { "Url", "http://filter.example.com" }, { "UserName", "u" }, { "Password", "a" }, { "ConfirmPassword", "b" } }));
        }

        [Fact]
        public void InstallerSettingsAreSaved()
        {
            Assert.Contains("clickandinstallapps", Get("ThirdPartyAppsConf/Index"));
            Post("ThirdPartyAppsConf/SaveSettings", new Dictionary<string, string> { { "SelectedAppType", "ClickAndInstall" }, { "IsSoftaculus", "false" }, { "HcAppUrl", "http://installer.example.com" } });
            // The saved installer address comes back as the value of an input on the settings
            // page.
            Assert.Contains("value=\"http://installer.example.com\"", Get("ThirdPartyAppsConf/Index"));
        }

        [Fact]
        public void FolderContentIsListedAndAFileUploaded()
        {
            Assert.Contains("web.config", Get("WebsiteIO/FoldersRight?websiteId=1"));
            Assert.Contains("UpoadWebsiteFilesForm", Get("WebsiteIO/Upload?websiteId=1"));
            var form = new System.Net.Http.MultipartFormDataContent();
            form.Add(new System.Net.Http.StringContent("1"), "WebsiteId");
            form.Add(new System.Net.Http.StringContent("/"), "BasePath");
            // The file field is named files[0] and carries index.html as its file name, so the
            // upload binds it as the first file for the root BasePath of website 1.
            form.Add(new System.Net.Http.ByteArrayContent(new byte[] { 60, 104, 49, 62 }), "files[0]", "index.html");
            // Multipart content goes straight through the test client, and .Result waits for the
            // answer synchronously.
            var answer = Client.PostAsync("WebsiteIO/UploadFiles", form).Result;
            Assert.True(answer.IsSuccessStatusCode);
            Assert.Contains("index.html", Get("WebsiteIO/FoldersRight?websiteId=1"));
        }

        [Fact]
        public void MailDomainIsAddedToTheSpamFilter()
        {
            Assert.Contains("northwind.test", Get("Applications/AddSpamExpertsDomain"));
            Assert.Contains("\"ErrorDescription\":\"\"", Post("Applications/AddSpamExpertsDomain", new Dictionary<string, string> { { "MailDomainName", "northwind.test" } }));
            Assert.Contains("northwind.test", Get("Applications/ListSpamExpertDomains"));
            // An empty MailDomainName is refused with SelectMailDomain.
            Assert.Contains("SelectMailDomain", Post("Applications/AddSpamExpertsDomain", new Dictionary<string, string> { { "MailDomainName", "" } }));
        }

        [Fact]
        public void InstallerIsUpdatedToTheVersionItAnnounces()
        {
            Assert.Contains("ThirdPartyApps.CheckForUpdate(this)", Get("ThirdPartyAppsConf/Index"));
            // The first update answers AppUpdated and drops the check-for-update call from the
            // page; a second call finds nothing newer and answers NoUpdateAvailable.
            Assert.Contains("AppUpdated", Post("ThirdPartyAppsConf/UpdateApp", new Dictionary<string, string>()));
            Assert.DoesNotContain("ThirdPartyApps.CheckForUpdate(this)", Get("ThirdPartyAppsConf/Index"));
            Assert.Contains("NoUpdateAvailable", Post("ThirdPartyAppsConf/UpdateApp", new Dictionary<string, string>()));
        }

        [Fact]
        public void ResellerListsAndRemovesItsClientsSpamFilterDomain()
        {
            Assert.Contains("client1-mail.test", Get("Applications/ListSpamExpertDomains"));
            // Inside the block the calls run as user 2, whose list holds its client's domain but
            // not the host's own domain, and which may disable that domain, id 3.
            SignedInAs("2", () =>
            {
                var list = Get("Applications/ListSpamExpertDomains");
                Assert.Contains("client1-mail.test", list);
                Assert.DoesNotContain("example.com", list);
                Assert.Contains("\"ErrorDescription\":\"\"", PostForm("Applications/DisableSpamExpertsDomain", "id", "3"));
                Assert.DoesNotContain("client1-mail.test", Get("Applications/ListSpamExpertDomains"));
            });
        }
    }
}
