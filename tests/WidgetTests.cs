/*
 * Fetches each panel widget endpoint through the base class's Get helper and checks that the
 * returned text contains an expected marker, such as a user name, label or element id. The fixture
 * is handed to the base constructor, so all tests share its panel.
 */
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class WidgetTests : PanelTest
    {
        public WidgetTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void WelcomeShowsWhenAndFromWhereTheUserSignedIn()
        {
            SignedInAs("2", () =>
            {
                var welcome = Get("Widget/WelcomeStats");
                Assert.Contains("reseller1", welcome);
                Assert.Contains("127.0.0.1", welcome);
                // Waiting just over a second and then refetching shows that viewing the widget
                // does not refresh the shown sign-in details: both responses must match exactly.
                System.Threading.Thread.Sleep(1100);
                Assert.Equal(welcome, Get("Widget/WelcomeStats"));
            });
        }

        [Fact]
        public void OverAllStatsCountTheUsersRecords()
        {
            Assert.Contains("GetAllClientTickets", Get("Widget/OverAllStats"));
            Assert.Contains("GetAllMyTickets", Get("Widget/OverAllClientsStats"));
        }

        [Fact]
        public void SystemInfoShowsTheLanguage()
        {
            Assert.Contains("English", Get("Widget/SystemInfo"));
        }

        [Fact]
        public void BillingStatsShowTheWalletAndDues()
        {
            Assert.Contains("WalletAmount", Get("Widget/PanelBillingStats"));
        }

        [Fact]
        public void ResourcesStatsShowTheAllocatedResources()
        {
            Assert.Contains("Mailboxes", Get("Widget/ResourcesStats"));
        }

        [Fact]
        public void ConsumptionWidgetsShowTheUsage()
        {
            Assert.Contains("Backup storage", Get("Widget/ExchangeCResourceStats"));
            Assert.Contains("Backup storage", Get("Widget/AllExchangeCResourceStats?graphtype=2"));
            Assert.Contains("Backup storage", Get("Widget/OverAllResourcesStats"));
            // With category=income and graphtype=2, the same endpoint must render the billing
            // canvas rather than the usage labels checked above.
            Assert.Contains("billingCanvas", Get("Widget/OverAllResourcesStats?category=income&graphtype=2"));
        }
    }
}
