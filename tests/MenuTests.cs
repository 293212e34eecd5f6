/*
 * Checks custom menu links and the side menu: adding and deleting links, link details, and the
 * form a link opens, which posts the user's name to the target site. An added link is found again
 * by the CustomMenuId in the JSON answer. A regular expression cuts that id out, and later
 * requests use it.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class MenuTests : PanelTest
    {
        public MenuTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void CustomMenuLinksAreListedAddedAndDeleted()
        {
            Assert.Contains("MenuItemGridContainer", Get("Menu/Index"));
            Assert.Contains("Status Page", Get("Menu/ListCustomMenuItems"));
            Assert.Contains("name=\"Url\"", Get("Menu/AddCustomMenu"));
            var answer = Post("Menu/AddCustomMenu", new Dictionary<string, string> { { "DisplayName", "Wiki" }, { "Url", "http://wiki.example.com/" }, { "IsMain", "false" } });
            // An empty ErrorDescription marks a successful add.
            Assert.Contains("\"ErrorDescription\":\"\"", answer);
            Assert.Contains("Wiki", Get("Menu/ListCustomMenuItems"));
            // If the answer has no CustomMenuId, id is empty and the delete request names no link.
            var id = System.Text.RegularExpressions.Regex.Match(answer, "\"CustomMenuId\":(\\d+)").Groups[1].Value;
            Post("Menu/DeleteMenuItem", new Dictionary<string, string> { { "id", id } });
            Assert.DoesNotContain("Wiki", Get("Menu/ListCustomMenuItems"));
        }

        [Fact]
        public void SideMenuLeadsToTheListScreensWhichOpen()
        {
            var home = Get("");
            // Each screen must be linked from the side menu on the home page and must open a page
            // that itself contains the side menu.
            foreach (var screen in new[] { "Applications/SpamExpertsDomainsIndex", "ControlServer/Index", "DomainRegistrant/Index", "ExchangeHybridEndpoint/Index", "ExgConf/MailDbPool", "FailoverCluster/Index", "Gateway/IntegratedGateways", "Iaas/IaasBucketConfigIndex", "Iaas/ListAllUsersIaasBucketBillingIndex", "Invoice/UnbilledUsersIndex", "MacAddress/Index", "NatIpAddress/NatIpAddressesIndex", "Rbx/Index", "RdsOrganization/Index", "Repositories/Index", "Resources/BaseOsTypes", "TransferDomain/Index", "VCenter/Index" })
            {
                Assert.Contains("href=\"/" + screen + "\"", home);
                Assert.Contains("id=\"side-menu\"", Get(screen));
            }
        }

        [Fact]
        public void CustomMenuLinkShowsItsDetails()
        {
            var details = Get("Menu/MenuItemDetails/2");
            Assert.Contains("Support Desk", details);
            Assert.Contains("token", details);
        }

        [Fact]
        public void CustomMenuLinkPostsTheUsersCredentials()
        {
            var page = Get("Menu/OpenCustomMenuLink/2");
            Assert.Contains("action=\"http://desk.example.com/login\"", page);
            // The link opens a form whose hidden user field holds the signed-in user name, here
            // hostadmin.
            Assert.Contains("name=\"user\" type=\"hidden\" value=\"hostadmin\"", page);
        }

        [Fact]
        public void SideMenuShowsTheUsersAndItsOwnersLinksWhichOpen()
        {
            SignedInAs("2", () =>
            {
                var id = System.Text.RegularExpressions.Regex.Match(Post("Menu/AddCustomMenu", Form("DisplayName", "Reseller Wiki", "Url", "http://wiki.reseller.example.com/", "IsMain", "false")), "\"CustomMenuId\":(\\d+)").Groups[1].Value;
                var home = Get("");
                // The reseller's own link opens in a new tab, while link 2, which comes from its
                // owner, does not.
                Assert.Contains("/Menu/OpenCustomMenuLink/" + id + "\" target=\"_blank\">", home);
                Assert.Contains("/Menu/OpenCustomMenuLink/2\">", home);
                Assert.Contains("name=\"user\" type=\"hidden\" value=\"reseller1\"", Get("Menu/OpenCustomMenuLink/2"));
                Get("Auth/Logout");
                // After logging out, user 61 is signed in. That user does not see the reseller's
                // link, and opening it directly is answered with NotFound.
                PostForm("User/AutoLogin", "userId", "61");
                Assert.DoesNotContain("/Menu/OpenCustomMenuLink/" + id + "\"", Get(""));
                Get("Menu/OpenCustomMenuLink/" + id, System.Net.HttpStatusCode.NotFound);
            });
        }

        [Fact]
        public void CustomMenuLinkWithoutUrlIsRefused()
        {
            Assert.Contains("DisplayNameUrlRequired", Post("Menu/AddCustomMenu", new Dictionary<string, string> { { "DisplayName", "No link" }, { "Url", "" } }));
        }
    }
}
