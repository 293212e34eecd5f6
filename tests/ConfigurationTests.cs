/*
 * Exercises the configuration screens: host panel access lists, the sign-in method, two-factor
 * settings for the panel and for the signed-in user, module notifications, assigning a template to
 * organizations, and the disk and bandwidth usage reports. Settings saved as user 2 are checked to
 * stay separate from the host's own. Most tests post form fields through PostForm and read the
 * page back, matching the rendered inputs as plain text or with regular expressions.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ConfigurationTests : PanelTest
    {
        public ConfigurationTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void HostPanelAccessListGrowsAndShrinks()
        {
            var screen = Get("Configuration/AllowedIpAddresses");
            Assert.Contains("203.0.113.5", screen);
            Assert.Contains("HostPanelAccess.WhiteList(this);", screen);
            // An address saved with a Limit is listed as the address and the limit joined by a
            // hyphen, and that joined form is what the delete below sends.
            Assert.Contains("\"ErrorCode\":0", PostForm("Configuration/PermitHostPanelAccess?Length=13", "AccessType", "fullgranted", "IpAddress", "198.51.100.20", "Limit", "30"));
            Assert.Contains("198.51.100.20-30", Get("Configuration/WhiteListIpAddresses"));
            PostForm("Configuration/DeleteHostPanelAccess", "ipAddress", "198.51.100.20-30", "accessType", "allow");
            Assert.DoesNotContain("198.51.100.20", Get("Configuration/AllowedIpAddresses"));
        }

        [Fact]
        public void HostPanelAccessRefusesWhatIsNoAddress()
        {
            // A value that is not an IP address answers ErrorCode 1, where a saved entry answers
            // 0.
            Assert.Contains("\"ErrorCode\":1", PostForm("Configuration/PermitHostPanelAccess", "AccessType", "allow", "IpAddress", "not-an-ip"));
        }

        [Fact]
        public void SignInMethodIsChosenWithItsSettings()
        {
            // The page carries a script call that shows the form for the AD user sign-in method.
            Assert.Contains("ShowDc('AuthSettingsFormADUser')", Get("Configuration/AuthenticationSettings"));
            Assert.Contains("Authentication settings saved", PostForm("Configuration/SaveAuthenticationSettings", "AuthType", "ADUser", "DomainController", "dc1.example.com"));
            Assert.Contains("dc1.example.com", Get("Configuration/AuthenticationSettings"));
        }

        [Fact]
        public void SecondFactorIsSetForUsersAndForMe()
        {
            Assert.Contains("Text message code", Get("Configuration/TwoFactorAuthSetting"));
            Assert.Contains("Two-factor authentication settings saved", PostForm("Configuration/TwoFactorAuthSetting", "IsEnabled", "true", "IsEnforced", "true", "ExpiryTime", "15", "Email", "true"));
            // The pattern allows whitespace between the selected attribute and the option text, so
            // the saved expiry of 15 is matched however the option is laid out.
            Assert.Matches("selected=\"selected\"\\s*>15<", Get("Configuration/TwoFactorAuthSetting"));
            var mine = Get("Configuration/UserTwoFactorAuthSetting");
            Assert.Contains("value=\"Email\"", mine);
            // The address is the one My Profile shows: hostadmin has no profile record, only its user record's e-mail.
            Assert.Contains("<b>\"hostadmin@example.com\"</b>", mine);
            Assert.Contains("The verification code was sent", PostForm("Configuration/SendVerificationCode", "authType", "Email"));
            // A wrong code is refused with InvalidCode, while the next post with the expected code
            // saves.
            Assert.Contains("InvalidCode", PostForm("Configuration/UserTwoFactorAuthSetting", "IsEnabled", "true", "AuthType", "Email", "VerificationOtp", "000000"));
            Assert.Contains("Two-factor authentication settings saved", PostForm("Configuration/UserTwoFactorAuthSetting", "IsEnabled", "true", "AuthType", "Email", "VerificationOtp", "482913"));
            // With Email already saved by the post before, an empty code is accepted as well.
            Assert.Contains("Two-factor authentication settings saved", PostForm("Configuration/UserTwoFactorAuthSetting", "IsEnabled", "true", "AuthType", "Email", "VerificationOtp", ""));
        }

        [Fact]
        public void ModuleNotificationIsTurnedOn()
        {
            var page = Get("Configuration/ListModuleNotificationSettings");
            Assert.Contains("Website deleted", page);
            // The page's antiforgery token is sent back as __RequestVerificationToken with the
            // save.
            var token = Token(page);
            var saved = PostForm("Configuration/SaveModuleNotificationSettings", "__RequestVerificationToken", token,
                "EventNotifications[0].EventNotificationId", "2", "EventNotifications[0].EventName", "WebsiteDeleted", "EventNotifications[0].IsEnabled", "true");
            Assert.Contains("Notification settings saved", saved);
            // The event posted at form index 0 with id 2 is rendered as the page's second row, so
            // the checked box has index 1 in its id.
            Assert.Matches("<input checked=\"checked\"[^>]*id=\"EventNotifications_1__IsEnabled\"", Get("Configuration/ListModuleNotificationSettings"));
        }

        [Fact]
        public void TemplateIsAssignedToOrganizations()
        {
            Assert.Contains("Standard mailbox", Get("Configuration/TemplateToOrganizations?templateId=1"));
            PostForm("Configuration/AssignTemplateToOrganizations", "TemplateId", "1", "IsAssignedToAll", "true");
            Assert.Matches("<input checked=\"checked\"[^>]*id=\"IsAssignedToAllOrg\"", Get("Configuration/TemplateToOrganizations?templateId=1"));
        }

        [Fact]
        public void SecondFactorMethodsAndTheirFieldsAreKeptUntilAValidPost()
        {
            Assert.Contains("Two-factor authentication settings saved", PostForm("Configuration/TwoFactorAuthSetting", "IsEnabled", "true", "IsEnforced", "false", "ExpiryTime", "15", "Email", "true", "SMS", "true", "SMS-SenderId", "NEWSND"));
            // With no method and an empty expiry, the save is refused with SelectAuthMethod, and
            // the page afterwards still shows the values from the last valid post, not OTHER.
            Assert.Contains("Layout.ShowMainStatusMsg(0, \"SelectAuthMethod\")", PostForm("Configuration/TwoFactorAuthSetting", "IsEnabled", "true", "IsEnforced", "false", "ExpiryTime", "", "SMS-SenderId", "OTHER"));
            var page = Get("Configuration/TwoFactorAuthSetting");
            Assert.Contains("value=\"NEWSND\"", page);
            Assert.Matches("checked=[^>]*id=\"SMSradio\"", page);
        }

        [Fact]
        public void SettingsOfAUserAreSavedApartFromTheHosts()
        {
            SignedInAs("2", () =>
            {
                // As user 2, the page offers the 30 choice, which is then saved and read back in
                // that user's own settings.
                Assert.Contains(">30</option>", Get("Configuration/TwoFactorAuthSetting"));
                Assert.Contains("Two-factor authentication settings saved", PostForm("Configuration/TwoFactorAuthSetting", "IsEnabled", "true", "IsEnforced", "false", "ExpiryTime", "30", "SMS", "true", "SMS-SenderId", "RESELL"));
                var page = Get("Configuration/TwoFactorAuthSetting");
                Assert.Matches("selected=\"selected\"\\s*>30<", page);
                Assert.Contains("value=\"RESELL\"", page);
                PostForm("Configuration/SaveAuthenticationSettings", "AuthType", "ADUser", "DomainController", "dc.reseller.example.com");
                Assert.Contains("dc.reseller.example.com", Get("Configuration/AuthenticationSettings"));
            });
            // Back as the host, none of user 2's choices appear, so each user's settings are
            // stored separately.
            var host = Get("Configuration/TwoFactorAuthSetting");
            Assert.DoesNotMatch("selected=\"selected\"\\s*>30<", host);
            Assert.DoesNotContain("value=\"RESELL\"", host);
            Assert.DoesNotContain("dc.reseller.example.com", Get("Configuration/AuthenticationSettings"));
        }

        [Fact]
        public void UsageIsListedAndGraphed()
        {
            Assert.Contains("12.5 GB", Get("Configuration/DiskUsageUsersList"));
            Assert.Contains("120 GB", Get("Configuration/BandwidthUsageUsersList"));
            Assert.Contains("12.5 GB", Get("Configuration/DiskUsageGraph/2"));
            Assert.Contains("500 GB", Get("Configuration/BandwidthUsageDaughnutGraph/2"));
            // The TOTALCONSUMED graph type labels the graph by resource kind instead of showing
            // the user's total.
            var resources = Get("Configuration/BandwidthUsageDaughnutGraph/2?graphtype=TOTALCONSUMED");
            Assert.Contains("\"Websites\",\"VirtualMachines\",\"Mailboxes\"", resources);
            Assert.DoesNotContain("500 GB", resources);
            // PERMAJORROLE groups the disk graph by role.
            Assert.Contains("\"Reseller\",\"Client\"", Get("Configuration/DiskUsageGraph/2?graphtype=PERMAJORROLE"));
            Assert.Contains("2026-12", Get("Configuration/BandwidthUsageGraph/2"));
            // The graph page holds the bar graph container and lists one of the user's sites by
            // name.
            var page = Get("Configuration/BandwidthUsageGraphPage/2");
            Assert.Contains("bargraphdiv", page);
            Assert.Contains("shop.north.example.com", page);
        }
    }
}
