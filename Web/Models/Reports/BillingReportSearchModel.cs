/*
 * Holds a user id and dashboard flag as billing report search inputs.
 */
namespace BRARENEX.Web.Models.Reports
{
    public class BillingReportSearchModel
    {
        public int UserId { get; set; }
        public bool BillingDashboardFlag { get; set; }
    }
}
