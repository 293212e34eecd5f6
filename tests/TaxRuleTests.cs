/*
 * Exercises the tax rule screens: listing, loading one rule for editing, adding, refusing and
 * deleting. Form fetches a fresh anti-forgery token from the add page before building the posted
 * fields, so every post carries a token from its own request. Post results are read from the
 * ErrorCode number in the JSON text, with 0 for success and 1 for refusal.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class TaxRuleTests : PanelTest
    {
        public TaxRuleTests(PanelFixture panel) : base(panel) { }

        /// <summary>
        /// Each call costs one extra GET. Callers may overwrite single entries before posting, as
        /// the country test does with Country.
        /// </summary>
        private Dictionary<string, string> Form(string name, string rate)
        {
            var token = Token(Get("TaxRule/AddTaxRule"));
            return new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "TaxRuleId", "0" }, { "TaxRuleName", name }, { "TaxRate", rate }, { "Country", "0" }, { "NewState", "Quebec" }, { "IsExisting", "0" }, { "IsDisabled", "false" } };
        }

        [Fact]
        public void TaxRuleScreenListsTheSeedRule()
        {
            Assert.Contains("Ontario HST", Get("TaxRule/Index"));
            Assert.Contains("Ontario HST", Get("TaxRule/AddTaxRule?taxRuleId=1"));
        }

        [Fact]
        public void AddedTaxRuleIsListed()
        {
            Assert.Contains("\"ErrorCode\":0", Post("TaxRule/SetTaxRuleDetail", Form("Quebec QST", "9.975")));
            Assert.Contains("Quebec QST", Get("TaxRule/ListTaxRules"));
        }

        [Fact]
        public void TaxRuleWithoutNameIsRefused()
        {
            Assert.Contains("\"ErrorCode\":1", Post("TaxRule/SetTaxRuleDetail", Form("", "5")));
        }

        [Fact]
        public void TaxRuleOfACountryIsListedWithItsName()
        {
            var form = Form("Texas sales", "6.25");
            form["Country"] = "US";
            Assert.Contains("\"ErrorCode\":0", Post("TaxRule/SetTaxRuleDetail", form));
            var list = Get("TaxRule/ListTaxRules");
            // The regex needs the rule name and the country's display name on the same line, so
            // the posted code US must come back as United States.
            Assert.Matches("Texas sales[^\\n]*United States", list);
            // Whitespace may sit between Showing and the bold count, which must read exactly 1.
            Assert.Matches("Showing\\s*<b>1</b>", list);
        }

        [Fact]
        public void DeletedTaxRuleLeavesTheList()
        {
            Assert.Contains("\"ErrorCode\":0", Post("TaxRule/DeleteTaxRule", new Dictionary<string, string> { { "taxRuleId", "2" } }));
            Assert.DoesNotContain("Old sales tax", Get("TaxRule/ListTaxRules"));
        }
    }
}
