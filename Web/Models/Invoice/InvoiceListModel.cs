using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Invoice
{
    /// <summary>The invoice list screens: whose invoices (UserId, 0 for all) and whether reached from a vendor's dashboard.</summary>
    public class InvoiceListModel : TemplateModel
    {
        public int UserId { get; set; }
        public bool VendorDashboardFlag { get; set; }
    }
}
