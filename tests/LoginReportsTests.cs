/*
 * Checks the sign-in attempt report: filtering with LoginStatus=Failure keeps one address and
 * drops the other.
 */
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class LoginReportsTests : PanelTest
    {
        public LoginReportsTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SignInAttemptsAreListedAndFiltered()
        {
            Assert.Contains("LoginRequestReportGridContainer", Get("LoginReports/Index"));
            var failures = Get("LoginReports/LoginRequestList?LoginStatus=Failure");
            Assert.Contains("198.51.100.7", failures);
            Assert.DoesNotContain("192.0.2.21", failures);
        }
    }
}
