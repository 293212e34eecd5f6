using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.BillingConfig
{
    /// <summary>A backend "TaxRule" record: a tax rate the user charges its customers of a country (0: any) and province.</summary>
    public class TaxRuleModel : TemplateModel
    {
        private class CountryRecord
        {
            public string CountryName { get; set; }
        }

        public int TaxRuleId { get; set; }
        public int OwnerId { get; set; }
        [Required]
        public string TaxRuleName { get; set; }
        [Range(0, 100)]
        public decimal TaxRate { get; set; }
        public int Country { get; set; }
        public string State { get; set; }
        public string NewState { get; set; }
        public bool IsDisabled { get; set; }

        public string DisplayCountry
        {
            get
            {
                var country = Country == 0 ? null : BackendStore.Get<CountryRecord>("Country", Country);
                return country == null ? Common.Localizer.T("tax-rule", "Any") : country.CountryName;
            }
        }

        public string DisplayState
        {
            get { return string.IsNullOrEmpty(State) || State == "0" ? Common.Localizer.T("tax-rule", "Any") : State; }
        }

        public string TaxStatusString
        {
            get { return IsDisabled ? "Suspended" : "Active"; }
        }
    }
}
