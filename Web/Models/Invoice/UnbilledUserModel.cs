/*
 * Names a user along with an amount not yet invoiced, kept as preformatted text.
 */
namespace BRARENEX.Web.Models.Invoice
{
    public class UnbilledUserModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string AmountString { get; set; }
    }
}
