using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.BillingConfig
{
    /// <summary>The tax rules applied to an invoice item.</summary>
    public class InvoiceItemTaxDetailsModel : TemplateModel
    {
        public List<InvoiceItemTaxModel> ItemTaxDetails { get; set; }
    }
}
