/*
 * One page of invoices, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Invoice
{
    public class InvoicesListModel : PaginationModel
    {
        public List<InvoiceModel> Invoices { get; set; }
    }
}
