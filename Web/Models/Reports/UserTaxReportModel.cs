/*
 * One tax report row: a user's id, name and decimal tax amount.
 */
namespace BRARENEX.Web.Models.Reports
{
    public class UserTaxReportModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public decimal TaxAmount { get; set; }
    }
}
