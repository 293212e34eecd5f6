using System.ComponentModel.DataAnnotations;
using System.Linq;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.BillingConfig
{
    /// <summary>A backend "TaxRule" record: a tax rate the user charges its customers of a country (its code, as in the form's list; "0" or none: any) and province.</summary>
    public class TaxRuleModel : TemplateModel
    {
        public int TaxRuleId { get; set; }
        public int OwnerId { get; set; }
        [Required]
        public string TaxRuleName { get; set; }
        [Range(0, 100)]
        public decimal TaxRate { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        public string NewState { get; set; }
        public bool IsDisabled { get; set; }

        public string DisplayCountry
        {
            get
            {
                var country = BackendStore.List<AyncComboboxDataOptionModel>("Country").FirstOrDefault(c => c.Value == Country);
                return country == null ? Common.Localizer.T("tax-rule", "Any") : country.DisplayName;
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
