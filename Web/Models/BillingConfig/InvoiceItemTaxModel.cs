/*
 * Describes the tax rule applied to an invoice item: its name and rate, and the country and state
 * it covers.
 */
namespace BRARENEX.Web.Models.BillingConfig
{
    public class InvoiceItemTaxModel
    {
        public string TaxRuleName { get; set; }
        public decimal TaxRate { get; set; }
        public string TaxCountry { get; set; }
        public string TaxState { get; set; }
    }
}
