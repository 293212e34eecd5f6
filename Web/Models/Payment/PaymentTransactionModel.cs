using System;

namespace BRARENEX.Web.Models.Payment
{
    /// <summary>A backend "Payment" record: money paid by UserId to OwnerId, for an invoice or into the wallet.</summary>
    public class PaymentTransactionModel
    {
        public int PaymentId { get; set; }
        public int UserId { get; set; }
        public int OwnerId { get; set; }
        public int InvoiceId { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public string GatewayName { get; set; }
        public string TransactionId { get; set; }
        public string Status { get; set; }
    }
}
