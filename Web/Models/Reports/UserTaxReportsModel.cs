/*
 * Wraps a list of per-user tax report rows in a PaginationModel-derived type.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Reports
{
    public class UserTaxReportsModel : PaginationModel
    {
        public List<UserTaxReportModel> UserTaxReports { get; set; }
    }
}
