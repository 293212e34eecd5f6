using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class DomainRegistrantTests : PanelTest
    {
        public DomainRegistrantTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void RegistrarsScreenListsTheRegistrars()
        {
            var page = Get("DomainRegistrant/Index");
            Assert.Contains("Enom", page);
            Assert.Contains("Gandi", page);
        }

        [Fact]
        public void UnconfiguredRegistrarIsNotActivated()
        {
            Assert.Contains("ConfigureRegistrarFirst", Post("DomainRegistrant/ActivateDeactivateRegistrant", new Dictionary<string, string> { { "domainRegId", "2" } }));
        }

        [Fact]
        public void PrivacyPricesAreSavedAndShown()
        {
            Post("DomainRegistrant/AddDomainRegistrantPrivacy", new Dictionary<string, string> { { "DomainRegId", "1" }, { "RegistrationPrice", "7.25" }, { "RenewalPrice", "8" } });
            Assert.Contains("value=\"7.25\"", Get("DomainRegistrant/AddDomainRegistrantPrivacy?domainRegId=1"));
            Assert.Contains("EnterPrices", Post("DomainRegistrant/AddDomainRegistrantPrivacy", new Dictionary<string, string> { { "DomainRegId", "1" }, { "RegistrationPrice", "" }, { "RenewalPrice", "8" } }));
        }
    }
}
