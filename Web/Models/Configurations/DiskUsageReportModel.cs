/*
 * Wraps the rows of a disk usage report, null until assigned.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Configurations
{
    public class DiskUsageReportModel
    {
        public List<UsageReportItemModel> DiskReport { get; set; }
    }
}
