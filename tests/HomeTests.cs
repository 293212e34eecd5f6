/*
 * Checks the home screen and the header links: the layout, the side menu and the widgets shown to
 * the host administrator, and how they change after switching user. User/AutoLogin switches the
 * session to the posted userId, and Auth/Logout ends that session. Tests that switch user log out
 * afterwards, so later requests run as the host administrator again.
 */
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class HomeTests : PanelTest
    {
        public HomeTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void HomeScreenShowsTheHeadAndTheSideMenuFromTheSeed()
        {
            var page = Get("");
            Assert.Contains("hostadmin", page);
            Assert.Contains("Example Hosting", page);
            Assert.Contains("href=\"/User/UserProfile?userId=1\"", page);
            Assert.Contains("href=\"/Websites/Index\"", page);
            Assert.Contains("Virtual Machines", page);
            // jQuery must load immediately before jquery-migrate, with only whitespace between the
            // two script tags.
            Assert.Matches("/Scripts/lib/jquery.min.js\"></script>\\s*<script src=\"/Scripts/lib/jquery-migrate.min.js\"", page);
        }

        [Fact]
        public void HomeScreenShowsTheWidgetsOfTheSignedInUser()
        {
            var home = Get("");
            Assert.Contains("id=\"login-stats\"", home);
            // The mailbox quota row must show 100. The \s* lets the pattern match across the table
            // cell boundaries.
            Assert.Matches("<span>Mailboxes </span>\\s*</td>\\s*<td>\\s*<span>\\s*100\\s", home);
            Assert.Contains("label: \"Backup storage\"", home);
            Assert.Contains("Layout.LoadContent(\"/Ticket/GetAllClientTickets\")", home);
            Assert.Contains("href=\"/Report/BillingReport?", home);
            // The host's page loads the client ticket list and never its own ticket list. After
            // switching to user 3 below, it is the other way round.
            Assert.DoesNotContain("LoadContent(\"/Ticket/GetAllMyTickets\")", home);
            try
            {
                PostForm("User/AutoLogin", "userId", "3");
                home = Get("");
                Assert.Contains("Welcome client1!", home);
                Assert.Contains("Layout.LoadContent(\"/PurchasedPlan\")", home);
                Assert.Contains("Layout.LoadContent(\"/Ticket/GetAllMyTickets\")", home);
                Assert.DoesNotContain("LoadContent(\"/Ticket/GetAllClientTickets\")", home);
            }
            finally
            {
                // Logout runs even when an assertion fails, so the user switch does not carry over
                // into later requests.
                Get("Auth/Logout");
            }
        }

        [Fact]
        public void StatusBarReadsTheTaskProgressOfARecord()
        {
            // Progress is read for record 1 of module VMS and comes back as JSON.
            Assert.Contains("\"Progress\":40", Get("Home/TaskProgress?recordId=1&module=VMS"));
        }

        [Fact]
        public void AListScreenAskedForByTheBrowserGetsTheMainLayout()
        {
            // A list screen requested directly, rather than through the layout's content loader,
            // comes wrapped in the full layout, which is why the jQuery script appears.
            Assert.Contains("/Scripts/lib/jquery.min.js", Get("Plan/ListPlans"));
        }

        [Fact]
        public void QuotaGraphAnswersAtItsAction()
        {
            Assert.Contains("class=\"graph\"", Get("Home/QuotaGraph"));
        }

        [Fact]
        public void HeadLinksOpenTheAccountAndDisplaySettings()
        {
            Assert.Contains("value=\"Host\"", Get("User/Profile/1"));
            Assert.Contains("value=\"Host\"", Get("User/Edit/1"));
            Assert.Contains("name=\"RecordsPerPage\"", Get("DisplaySettings/Index"));
            // ErrorCode 0 means the settings were saved. An empty RecordsPerPage gives ErrorCode
            // 1.
            Assert.Contains("\"ErrorCode\":0", PostForm("DisplaySettings/Save", "RecordsPerPage", "20", "ThemeColor", "teal"));
            Assert.Contains("value=\"teal\"", Get("DisplaySettings/Index"));
            Assert.Contains("\"ErrorCode\":1", PostForm("DisplaySettings/Save", "RecordsPerPage", "", "ThemeColor", "teal"));
        }

        [Fact]
        public void SignOutStartsANewSessionAsTheHostAdministrator()
        {
            PostForm("User/AutoLogin", "userId", "2");
            Assert.Contains("<b>reseller1</b>", Get(""));
            // Logout answers with a page that is already signed in as hostadmin.
            Assert.Contains("<b>hostadmin</b>", Get("Auth/Logout"));
        }
    }
}
