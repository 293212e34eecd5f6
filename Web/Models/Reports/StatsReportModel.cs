using System.Collections.Generic;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>One line of the billing graph: its name and its amount per day.</summary>
    public class StatsReportModel
    {
        public string ResourceDisplayName { get; set; }
        public List<BillingStatModel> BiilingStats { get; set; }
    }
}
