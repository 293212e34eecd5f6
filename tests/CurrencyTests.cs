/*
 * Checks the currency list, activating a currency so billing can choose it, and the billing
 * currency setting, which accepts only an active currency.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class CurrencyTests : PanelTest
    {
        public CurrencyTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void CurrencyScreenListsTheCurrencies()
        {
            Assert.Contains("Canadian Dollar", Get("Currency/Index"));
        }

        [Fact]
        public void ActivatedCurrencyCanBeChosenForBilling()
        {
            // Currency 3 starts out missing from the billing choices and appears only after
            // activation.
            Assert.DoesNotContain("Canadian Dollar", Get("BillingConfig/CurrencyConfigurations"));
            Assert.Contains("\"ErrorCode\":0", Post("Currency/ActivateDeactivateCurrency", new Dictionary<string, string> { { "currencyId", "3" } }));
            Assert.Contains("Canadian Dollar", Get("BillingConfig/CurrencyConfigurations"));
            // ActivateDeactivateCurrency toggles the state, so a second post returns currency 3 to
            // inactive. Without it, the absence check at the start of this test would fail the
            // next time it runs against the same data.
            Post("Currency/ActivateDeactivateCurrency", new Dictionary<string, string> { { "currencyId", "3" } });
        }

        [Fact]
        public void SavedBillingCurrencyIsSelected()
        {
            Assert.Contains("CurrencySettingsSaved", Post("BillingConfig/UpdateCurrencyConfig", new Dictionary<string, string> { { "DefaultCurrency", "2" }, { "ExchangeRate", "1" } }));
            // The pattern allows other attributes between value="2" and selected within the option
            // tag.
            Assert.Matches("value=\"2\"[^>]*selected", Get("BillingConfig/Index"));
        }

        [Fact]
        public void InactiveBillingCurrencyIsRefused()
        {
            // An unknown id such as 99 and an empty id both get the same
            // SelectActiveCurrencyAndRate refusal.
            Assert.Contains("SelectActiveCurrencyAndRate", Post("BillingConfig/UpdateCurrencyConfig", new Dictionary<string, string> { { "DefaultCurrency", "99" }, { "ExchangeRate", "1" } }));
            Assert.Contains("SelectActiveCurrencyAndRate", PostForm("BillingConfig/UpdateCurrencyConfig", "DefaultCurrency", "", "ExchangeRate", "1"));
        }
    }
}
