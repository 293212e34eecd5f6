namespace BRARENEX.Web.Models.Payment
{
    /// <summary>The outcome of a payment, shown in place of the payment form.</summary>
    public class StatusModel
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}
