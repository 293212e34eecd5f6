/*
 * Wraps a list of billing report rows in a type derived from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Reports
{
    public class BillingReportsModel : PaginationModel
    {
        public List<BillingReportModel> BillingReports { get; set; }
    }
}
