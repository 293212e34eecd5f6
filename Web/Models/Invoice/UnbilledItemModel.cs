namespace BRARENEX.Web.Models.Invoice
{
    /// <summary>A backend "UnbilledItem" record: a charge of OwnerId to UserId not yet on an invoice.</summary>
    public class UnbilledItemModel : InvoiceDetailModel
    {
        public int UnbilledItemId { get; set; }
        public int UserId { get; set; }
        public int OwnerId { get; set; }
    }
}
