using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.BillingConfig;

namespace BRARENEX.Web.Models.Invoice
{
    /// <summary>An item of an invoice; items of one sold plan or add-on share SourceItemId. InvoiceItemType: Plan, PlanSetup, AddOn, Manual...; ItemTaxDetails: the tax rules it was charged.</summary>
    public class InvoiceDetailModel
    {
        public int InvoiceItemId { get; set; }
        public int SourceItemId { get; set; }
        public string InvoiceItemType { get; set; }
        public string SourceItemName { get; set; }
        public string Description { get; set; }
        public string InvoiceItemStatus { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubAmount { get; set; }
        public decimal Discount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal Amount { get; set; }
        public bool IsPromotional { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public List<InvoiceItemTaxModel> ItemTaxDetails { get; set; }
    }
}
