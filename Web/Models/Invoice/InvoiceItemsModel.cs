using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Invoice
{
    /// <summary>A user's invoice items (unbilled, or of a tax report).</summary>
    public class InvoiceItemsModel : TemplateModel
    {
        public int UserId { get; set; }
        public List<InvoiceDetailModel> InvoiceDetails { get; set; }
    }
}
