/*
 * Carries one invoice with the payer and payee billing profiles and its detail lines. The
 * constructor starts InvoiceDetails as an empty list, while Payer and Payee stay null until set.
 * All three amount properties return the same text, built from CurrencySymbol and NetTotalAmount.
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Invoice
{
    /// <summary>A backend "Invoice" record: billed by OwnerId (payee) to UserId (payer); status due, partiallypaid, paid or cancelled.</summary>
    public class InvoiceModel : TemplateModel
    {
        public int InvoiceId { get; set; }
        public string InvoiceNumber { get; set; }
        public int UserId { get; set; }
        public int OwnerId { get; set; }
        public string UserName { get; set; }
        public DateTime DateAdded { get; set; }
        public DateTime? PaidDate { get; set; }
        public string InvoiceStatus { get; set; }
        public decimal NetTotalAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public string CurrencySymbol { get; set; }
        public BillingProfileModel Payer { get; set; }
        public BillingProfileModel Payee { get; set; }
        public List<InvoiceDetailModel> InvoiceDetails { get; set; }

        public InvoiceModel()
        {
            InvoiceDetails = new List<InvoiceDetailModel>();
        }

        public string InvoiceIdString
        {
            // Shows InvoiceNumber when present and otherwise the numeric id. Only null falls back,
            // so an empty number string is kept as it is.
            get { return InvoiceNumber ?? InvoiceId.ToString(); }
        }

        public string NetTotalAmountUserCurrency
        {
            // Uses two fixed decimals with the current culture's separator; for example, symbol $
            // and 12.5 give $12.50. TaxAmount is not added.
            get { return CurrencySymbol + NetTotalAmount.ToString("0.00"); }
        }

        public string NetTotalAmountOwnerCurrency
        {
            get { return NetTotalAmountUserCurrency; }
        }

        public string NetTotalAmountWithCurrency
        {
            get { return NetTotalAmountUserCurrency; }
        }
    }
}
