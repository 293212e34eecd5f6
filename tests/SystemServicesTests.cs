/*
 * Lists and controls operating-system services on the panel and on a listed secondary server
 * through HTTP actions, checking the returned page or JSON text.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class SystemServicesTests : PanelTest
    {
        public SystemServicesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ServicesOfEachServerAreListed()
        {
            Assert.Contains("World Wide Web Publishing Service", Get("SystemServices/Index"));
            Assert.Contains("10.0.0.12", Get("SystemServices/GetAllSecondaryServers?iaas=iaas"));
            Assert.Contains("DNS Server", Get("SystemServices/ListServices?serverIp=10.0.0.12"));
        }

        [Fact]
        public void ServiceIsStartedAndUnknownServiceRefused()
        {
            // Both commands post an empty serverIp. The Running status is the only sign that the
            // start took effect, and an unknown name must return ServiceNotFound instead of a
            // status.
            Assert.Contains("\"ServiceStatus\":\"Running\"", Post("SystemServices/ControlService", new Dictionary<string, string> { { "serviceName", "MSFTPSVC" }, { "serverIp", "" }, { "command", "Start" } }));
            Assert.Contains("ServiceNotFound", Post("SystemServices/ControlService", new Dictionary<string, string> { { "serviceName", "NOSUCH" }, { "serverIp", "" }, { "command", "Start" } }));
        }
    }
}
