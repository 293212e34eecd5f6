/*
 * Checks the registrar screen: listing registrars, refusing to activate a registrar that has no
 * configuration, saving the settings that make the activate button appear, and saving privacy
 * prices.
 */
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
            // Registrar 2 is refused with ConfigureRegistrarFirst rather than activated.
            Assert.Contains("ConfigureRegistrarFirst", Post("DomainRegistrant/ActivateDeactivateRegistrant", new Dictionary<string, string> { { "domainRegId", "2" } }));
        }

        [Fact]
        public void ConfiguredRegistrarIsOfferedActivate()
        {
            // Registrar 4101's configuration form posts settings as indexed key and value pairs,
            // with ApiKey as a hidden key.
            Assert.Contains("name=\"Settings[0].Key\" type=\"hidden\" value=\"ApiKey\"", Get("DomainRegistrant/AddRegistrantConfiguration?domainRegId=4101"));
            // An empty value is refused with EnterSettings, and the row still has no activate
            // button.
            Assert.Contains("EnterSettings", Post("DomainRegistrant/AddRegistrantConfiguration", new Dictionary<string, string> { { "DomainRegId", "4101" }, { "Settings[0].Key", "ApiKey" }, { "Settings[0].Value", "" } }));
            // In .NET regex the dot does not match a line break by default, so the button must sit
            // on the same line as the row's data attribute for the pattern to match.
            Assert.DoesNotMatch("data-domainregid=\"4101\".*btnActivate", Get("DomainRegistrant/ListDomainRegistrants"));
            Post("DomainRegistrant/AddRegistrantConfiguration", new Dictionary<string, string> { { "DomainRegId", "4101" }, { "Settings[0].Key", "ApiKey" }, { "Settings[0].Value", "test-key" } });
            // After a value is saved, the list row for 4101 carries btnActivate.
            Assert.Matches("data-domainregid=\"4101\".*btnActivate", Get("DomainRegistrant/ListDomainRegistrants"));
        }

        [Fact]
        public void PrivacyPricesAreSavedAndShown()
        {
            // 7.25 is shown back exactly as posted. An empty registration price with a renewal
            // price given is refused with EnterPrices.
            Post("DomainRegistrant/AddDomainRegistrantPrivacy", new Dictionary<string, string> { { "DomainRegId", "1" }, { "RegistrationPrice", "7.25" }, { "RenewalPrice", "8" } });
            Assert.Contains("value=\"7.25\"", Get("DomainRegistrant/AddDomainRegistrantPrivacy?domainRegId=1"));
            Assert.Contains("EnterPrices", Post("DomainRegistrant/AddDomainRegistrantPrivacy", new Dictionary<string, string> { { "DomainRegId", "1" }, { "RegistrationPrice", "" }, { "RenewalPrice", "8" } }));
        }
    }
}
