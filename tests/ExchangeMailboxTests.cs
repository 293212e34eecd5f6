/*
 * Checks the mailbox and resource mailbox dashboards end to end. Each widget is fetched, its
 * form's action is compared with the save it should post to, the save is sent, and the widget is
 * read again to find the saved value. The tests share the seeded data of the panel fixture, so
 * values that must not clash with earlier runs get a random suffix from Unique. Tests that rename
 * shared records set them back before they end. Theories run one body over several widget and save
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>The mailbox and resource mailbox dashboards' widgets, the password change and the ActiveSync policy saves.</summary>
    public class ExchangeMailboxTests : PanelTest
    {
        public ExchangeMailboxTests(PanelFixture panel) : base(panel) { }

        /// <summary>
        /// Appends the first six hex digits of a new GUID in N format, so "team" becomes "team"
        /// plus six digits such as 3f9a0c. Each run therefore posts a value that no earlier run
        /// left in the shared data.
        /// </summary>
        private static string Unique(string text)
        {
            return text + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        [Fact]
        public void DashboardsShowTheTabsOfTheirMailboxes()
        {
            var dashboard = Get("ExgMailbox/MailboxDashboard?mailboxId=1");
            // Each tab must appear as an href anchor with exactly this id, including the suffixed
            // ids such as SRetentionPolicy123456.
            foreach (var tab in new[] { "GeneralProperties", "SAdvancedProperties123456", "SRetentionPolicy123456", "MailboxSignature", "PEmailAddress123456", "FullAccessPermission", "SendAsPermission", "Forwarding", "OutOfOffice", "ArchiveMailbox", "MailboxExportPst", "MailboxAccountExpiry" })
            {
                Assert.Contains("href=\"#" + tab + "\"", dashboard);
            }
            Assert.Contains("action=\"/ExgMailbox/EditUserMailboxGeneralProperties\"", dashboard);
            var resource = Get("ExchangeResourceMailbox/MailboxDashboard?mailboxId=3");
            Assert.Contains("<td>Room</td>", resource);
            foreach (var tab in new[] { "GeneralProperties", "SAdvancedProperties123456", "Membership", "FullAccessPermission", "AcceptedSenders", "PolicySettings", "BookingDelagates", "ResourceBookInPolicy", "ResourceInPolicy", "ArchiveMailbox" })
            {
                Assert.Contains("href=\"#" + tab + "\"", resource);
            }
        }

        [Fact]
        public void OrganizationPickerSearchesOnlyTheOwnersOrganizations()
        {
            SignedInAs("2", () =>
            {
                // Searching for "a" as user "2" must return only that owner's organization, so
                // matching the text alone is not enough to be listed.
                var found = Get("ExgMailbox/GetOrganizationsList?searchString=a&currentPage=1");
                Assert.Contains("\"Adatum\"", found);
                Assert.DoesNotContain("Contoso", found);
                Assert.DoesNotContain("Litware", found);
            });
        }

        [Fact]
        public void GeneralPropertiesRenameTheMailboxAndNeedADisplayName()
        {
            var name = Unique("Bob Jones ");
            // The unique display name proves that the dashboard shows this save and not an earlier
            // one. The empty-name post then checks the required-field message, and the last post
            // restores the seeded name that other tests look for.
            Assert.Contains("Saved", PostForm("ExgMailbox/EditUserMailboxGeneralProperties", "MailboxId", "2", "DisplayName", name, "FirstName", "Bob", "LastName", "Jones"));
            Assert.Contains(name, Get("ExgMailbox/MailboxDashboard?mailboxId=2"));
            Assert.Contains("DisplayName is required", PostForm("ExgMailbox/EditUserMailboxGeneralProperties", "MailboxId", "2", "DisplayName", ""));
            PostForm("ExgMailbox/EditUserMailboxGeneralProperties", "MailboxId", "2", "DisplayName", "Bob Jones", "FirstName", "Bob", "LastName", "Jones");
        }

        [Fact]
        public void MailboxSavesKeepTheStatistics()
        {
            PostForm("ExgMailbox/EditUserMailboxGeneralProperties", "MailboxId", "3", "DisplayName", "Board Room");
            // The stats cell is matched with its leading space, " 12". A save on mailbox 3 and a
            // feature change on mailbox 1441 must both leave their seeded figures as they were.
            Assert.Contains("mbstats\"> 12<", Get("ExgMailbox/MailboxStats?mailboxId=3"));
            PostForm("ExgMailbox/SetMailboxFeature", "mailboxId", "1441", "feature", "async");
            Assert.Contains("mbstats\"> 40<", Get("ExgMailbox/MailboxStats?mailboxId=1441"));
        }

        [Fact]
        public void ChangeLinkSetsTheMailboxType()
        {
            // The type in the query must preselect its option. After the feature post, both the
            // dashboard's hidden field and the list row of organization 1401 must show the shared
            // type.
            Assert.Contains("<option value=\"usermailbox\" selected=\"selected\">User</option>", Get("ExgMailbox/ChangeMailboxType?mailboxId=1402&mailboxType=usermailbox"));
            PostForm("ExgMailbox/SetMailboxFeature", "mailboxId", "1402", "feature", "mailboxtype", "mailboxType", "sharedmailbox");
            Assert.Contains("value=\"sharedmailbox\" />", Get("ExgMailbox/MailboxDashboard?mailboxId=1402"));
            Assert.Contains("<td class=\"\">Shared</td>", Get("ExgMailbox/ListMailboxes?organizationId=1401"));
        }

        [Fact]
        public void ResourceAdvancedPropertiesSetTheMailboxSize()
        {
            Assert.Contains("action=\"/ExgMailbox/EditUserMailboxAdvancedProperties\"", Get("ExchangeResourceMailbox/EditResourceMailboxAdvancedProperties?mailboxId=3"));
            // The resource form posts to the user mailbox action; a size of 3071 must then show on
            // the resource dashboard as 3071 MB.
            PostForm("ExgMailbox/EditUserMailboxAdvancedProperties", "MailboxId", "3", "MailboxSize", "3071", "MaxIncomingMsgSize", "10", "MaxOutgoingMsgSize", "10", "MaximumRecipients", "50", "WarnAt", "2900", "ProhibitSend", "3000");
            Assert.Contains("3071 MB", Get("ExchangeResourceMailbox/MailboxDashboard?mailboxId=3"));
        }

        [Theory]
        [InlineData("ExgMailbox/EditUserMailboxEmailAddresses", "ExgMailbox/EditUserMailboxEmailAddresses", "1", "EmailAddresses", "alice.smith@contoso.test")]
        [InlineData("ExgMailbox/EditUserMailboxRetentionSettings", "ExgMailbox/EditUserMailboxRetentionSettings", "1", "RetentionPolicy", "Keep 7 years")]
        [InlineData("ExgMailbox/EmailSignature", "ExgMailbox/EmailSignature", "1", "Signature", "Regards, Alice")]
        [InlineData("ExgMailbox/GetMailboxAutoReplySettings", "ExgMailbox/GetMailboxAutoReplySettings", "1", "InternalMessage", "Away until Monday")]
        [InlineData("ExchangeResourceMailbox/ResourceMailboxPolicySettings", "ExgMailbox/ResourceMailboxPolicySettings", "3", "BookingWindowInDays", "181")]
        public void MailboxSettingWidgetsShowWhatIsSaved(string widget, string save, string mailboxId, string field, string value)
        {
            // Three checks per row: the widget's form posts to the given save, the save answers
            // Saved, and the widget shows the value afterwards. In the last row the widget lives
            // under ExchangeResourceMailbox while its save is under ExgMailbox.
            Assert.Contains("action=\"/" + save + "\"", Get(widget + "?mailboxId=" + mailboxId));
            Assert.Contains("Saved", PostForm(save, "MailboxId", mailboxId, field, value));
            Assert.Contains(value, Get(widget + "?mailboxId=" + mailboxId));
        }

        [Fact]
        public void AccountSettingsAskForANewPasswordAtNextLogon()
        {
            PostForm("ExgMailbox/UpdatedMailboxAccountSettings", "MailboxId", "2", "AccountExpiryDate", "2030-01-31", "ResetPasswordOnNextLogon", "true");
            // The hidden field carries the bool as .NET prints it, True with a capital T, so the
            // match uses that casing.
            Assert.Contains("id=\"ResetPasswordOnNextLogon\" name=\"ResetPasswordOnNextLogon\" type=\"hidden\" value=\"True\"", Get("ExgMailbox/MailboxDashboard?mailboxId=2"));
            Assert.Contains("2030", Get("ExgMailbox/UpdatedMailboxAccountSettings?mailboxId=2"));
        }

        [Theory]
        [InlineData("ExgMailbox/UserMailboxFullAccessPermissions", "ExgMailbox/SaveUserMailboxFullAccessPermissions", "1", "bob@contoso.test")]
        [InlineData("ExgMailbox/UserMailboxSendAsPermission", "ExgMailbox/SaveUserMailboxSendAsPermission", "2", "alice@contoso.test")]
        [InlineData("ExchangeResourceMailbox/ResourceBookingDelagates", "ExchangeResourceMailbox/SaveResourceBookingDelagates", "3", "alice@contoso.test")]
        [InlineData("ExchangeResourceMailbox/ResourceBookInPolicy", "ExchangeResourceMailbox/SaveResourceBookInPolicy", "3", "bob@contoso.test")]
        [InlineData("ExchangeResourceMailbox/ResourceInPolicy", "ExchangeResourceMailbox/SaveResourceInPolicy", "3", "alice@contoso.test")]
        public void RecipientWidgetsKeepTheChosenRecipients(string widget, string save, string mailboxId, string address)
        {
            Assert.Contains("action=\"/" + save + "\"", Get(widget + "?mailboxId=" + mailboxId));
            // The save is posted with a lowercase mailboxId key, and the widget must then render
            // the address as a RecipientsAddresses input.
            PostForm(save, "mailboxId", mailboxId, "RecipientsAddresses", address);
            Assert.Contains("name=\"RecipientsAddresses\" value=\"" + address + "\"", Get(widget + "?mailboxId=" + mailboxId));
        }

        [Fact]
        public void MembershipIsChosenAmongTheOrganizationsLists()
        {
            Assert.Contains("action=\"/ExgMailbox/SaveUserMailboxMembership\"", Get("ExchangeResourceMailbox/EditResourceMailboxMembership?mailboxId=3"));
            var address = Unique("team") + "@contoso.test";
            PostForm("ExchangeDistributionList/AddDistributionList", "OrganizationId", "1", "Type", "distribution", "DisplayName", address, "EmailAddress", address);
            // The regex finds the new list's row id in the list sorted by id descending. The
            // address is escaped because its dots would otherwise match any character.
            var dlid = Regex.Match(Get("ExchangeDistributionList/ListDistributionList?organizationId=1&sortBy=ExchangeDistributionListId&sortOrder=desc"), "data-exchangedistributionlistid=\"(\\d+)\"[^>]*>" + Regex.Escape(address)).Groups[1].Value;
            // The page's list keeps the lists chosen already and adds the new one.
            var chosen = Regex.Matches(Get("ExgMailbox/EditUserMailboxMembership?mailboxId=1"), "value=\"([^\"]+)\" selected").Cast<Match>().Select(m => m.Groups[1].Value).Concat(new[] { address })
                .Select(a => new KeyValuePair<string, string>("recipientsAddresses", a)).Concat(new[] { new KeyValuePair<string, string>("MailboxId", "1") });
            // The pairs are posted with FormUrlEncodedContent because recipientsAddresses repeats
            // once per chosen list, which a dictionary key cannot do.
            Assert.True(Client.PostAsync("ExgMailbox/SaveUserMailboxMembership", new FormUrlEncodedContent(chosen)).Result.IsSuccessStatusCode);
            Assert.Contains("value=\"" + address + "\" selected", Get("ExgMailbox/EditUserMailboxMembership?mailboxId=1"));
            // Membership is checked from both sides: mailbox 1's page marks the new list as
            // selected, and the list's member pane names mailbox 1's address.
            Assert.Contains("alice@contoso.test", Get("ExchangeDistributionList/EditDistributionListMember?dlid=" + dlid));
        }

        [Fact]
        public void ResourceSenderListsSaveThroughTheFormsTheyRender()
        {
            // The action is matched without its closing quote, so a query string after the save
            // path still passes.
            Assert.Contains("action=\"/ExchangeResourceMailbox/SaveUserMailboxRejectedSenders", Get("ExchangeResourceMailbox/ResourceMailboxRejectedSenders?mailboxId=3"));
            PostForm("ExchangeResourceMailbox/SaveUserMailboxRejectedSenders", "MailboxId", "3", "RecipientsAddresses", "junk@spam.test");
            Assert.Contains("junk@spam.test", Get("ExchangeResourceMailbox/ResourceMailboxRejectedSenders?mailboxId=3"));
        }

        [Fact]
        public void ForwardingIsTurnedOffAndClearsTheAddress()
        {
            PostForm("ExgMailbox/SaveResourceMailboxEmailForwarding", "MailboxId", "1441", "EnableForwardAddress", "true", "RecipientName", "lee-away@fabrikam365.test");
            var form = Get("ExgMailbox/UserMailboxEmailForwarding?mailboxId=1441");
            Assert.Contains("lee-away@fabrikam365.test", form);
            // The address is required only while forwarding is ticked, so that the page can post it unticked.
            Assert.Contains("data-rule-required=\"#EnableForwardAddress:checked\"", form);
            PostForm("ExgMailbox/SaveResourceMailboxEmailForwarding", "MailboxId", "1441", "EnableForwardAddress", "false", "RecipientName", "");
            Assert.DoesNotContain("lee-away@fabrikam365.test", Get("ExgMailbox/UserMailboxEmailForwarding?mailboxId=1441"));
            // With forwarding ticked, the empty address must still be refused by the save itself.
            Assert.Contains("The forwarding address is required", PostForm("ExgMailbox/SaveResourceMailboxEmailForwarding", "MailboxId", "1441", "EnableForwardAddress", "true", "RecipientName", ""));
        }

        [Fact]
        public void MailboxForwardingAndArchiveWidgets()
        {
            Assert.Contains("action=\"/ExgMailbox/SaveResourceMailboxEmailForwarding", Get("ExgMailbox/UserMailboxEmailForwarding?mailboxId=1"));
            PostForm("ExgMailbox/SaveResourceMailboxEmailForwarding", "MailboxId", "1", "EnableForwardAddress", "true", "RecipientName", "forward-alice@contoso.test");
            Assert.Contains("forward-alice@contoso.test", Get("ExgMailbox/UserMailboxEmailForwarding?mailboxId=1"));
            Assert.Contains("Alice Smith Archive", Get("ExgMailbox/ArchvieMbxSettingsWidget?mailboxId=1"));
            // Mailbox 3 has no archive yet, so its widget offers the add call; once an archive is
            // added, that call must be gone.
            Assert.Contains("ExgArchiveMailbox.AddArchiveMailbox(this, 3);", Get("ExchangeResourceMailbox/ArchvieMbxSettingsWidget?mailboxId=3"));
            PostForm("ExgMailbox/AddArchiveMailbox", "MailboxId", "3", "ArchiveName", "Board Room Archive", "ArchiveQuota", "500");
            var archive = Get("ExchangeResourceMailbox/ArchvieMbxSettingsWidget?mailboxId=3");
            Assert.Contains("Board Room Archive", archive);
            Assert.DoesNotContain("AddArchiveMailbox(this, 3)", archive);
        }

        [Fact]
        public void PstRequestsAreQueuedAndNeedAPath()
        {
            // A verbatim string keeps the backslashes of the share path literal, and the unique
            // suffix lets the listing check find this request among earlier ones.
            var path = Unique(@"\\fs01\pst\alice-");
            PostForm("ExgMailbox/CreateExchangePstExportRequest", "mailboxId", "1", "filePath", path);
            Assert.Contains(path, Get("ExgMailbox/CreateExchangePstExportRequest?mailboxId=1"));
            Assert.Contains("FilePath is required", PostForm("ExgMailbox/CreateExchangePstImportRequest", "mailboxId", "1", "filePath", ""));
        }

        [Fact]
        public void UploadedPhotoShowsOnTheDashboard()
        {
            // The GET takes its query in _qv1 as the Base64 of the text mailboxId=2, and the form
            // must come back with mailbox 2 in its hidden field.
            Assert.Contains("name=\"mailboxId\" type=\"hidden\" value=\"2\"", Get("ExgMailbox/BrowseUserPhoto?&_qv1=" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("mailboxId=2"))));
            // The photo bytes are only the ASCII of a unique text, not an image. The dashboard is
            // expected to embed them Base64 encoded, which the last check compares.
            var bytes = System.Text.Encoding.ASCII.GetBytes(Unique("photo"));
            var form = new MultipartFormDataContent { { new StringContent("2"), "mailboxId" }, { new ByteArrayContent(bytes), "photo", "photo.png" } };
            Assert.True(Client.PostAsync("ExgMailbox/BrowseUserPhoto", form).Result.IsSuccessStatusCode);
            Assert.Contains(Convert.ToBase64String(bytes), Get("ExgMailbox/MailboxDashboard?mailboxId=2"));
        }

        [Fact]
        public void BulkOperationFileIsDownloaded()
        {
            // The download must return the bulk update file's CSV content, here a row ending in
            // 2048.
            Assert.Contains("alice@contoso.test,2048", Get("ExgMailbox/Download?value=bulk-update.csv"));
        }

        [Fact]
        public void ChangedPasswordIsAnsweredWithAMessageNotTheValue()
        {
            var answer = PostForm("ExgMailbox/ChangeUserMailboxPassword", "MailboxId", "2", "Password", "Secret#12", "ConfirmPassword", "Secret#12");
            Assert.Contains("Password changed", answer);
            // The answer carries only a message; the posted password must not appear anywhere in
            // it.
            Assert.DoesNotContain("Secret#12", answer);
            Assert.Contains("Password is required", PostForm("ExgMailbox/ChangeUserMailboxPassword", "MailboxId", "3", "Password", "", "ConfirmPassword", ""));
        }

        [Fact]
        public void ActiveSyncPolicySavesKeepTheirSettings()
        {
            var name = Unique("Default ActiveSync ");
            // Policy 1 is renamed with a unique name and policy 2 is made default. The JSON list
            // must still carry settings such as MinPassLen 6, matched with the space after the
            // colon exactly as serialized.
            PostForm("ExgConf/EditASyncPolicy", "ActiveSyncPolicyId", "1", "ServerRoleId", "1", "Name", name);
            PostForm("ExgConf/SetASyncPolicyAsDefault", "policyId", "2");
            var policies = Get("ExgMailbox/GetAllActiveSyncPolicies?serverRoleId=1");
            Assert.Contains(name, policies);
            Assert.Contains("\"MinPassLen\": 6", policies);
            Assert.Contains("\"ANProvDev\": true", policies);
            // Restores the seeded policy name, so other tests that read policy 1 see it unchanged.
            PostForm("ExgConf/EditASyncPolicy", "ActiveSyncPolicyId", "1", "ServerRoleId", "1", "Name", "Default ActiveSync");
        }
    }
}
