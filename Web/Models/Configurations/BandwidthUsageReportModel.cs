/*
 * Wraps the rows of a bandwidth usage report, null until assigned.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Configurations
{
    public class BandwidthUsageReportModel
    {
        public List<UsageReportItemModel> BandwidthReport { get; set; }
    }
}
