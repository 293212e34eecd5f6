/*
 * Holds one SharePoint site's usage: storage limits and usage as 64-bit counts, a decimal usage
 * percentage, bandwidth and hits; StorageMaxLevel is a string kept beside the numeric
 * StorageMaximumLevel.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>The usage of a SharePoint site.</summary>
    public class SharePointUsageInfoModel : TemplateModel
    {
        public string SiteName { get; set; }
        public string StorageMaxLevel { get; set; }
        public long StorageMaximumLevel { get; set; }
        public long StorageWarningLevel { get; set; }
        public long DatabaseStorageUsage { get; set; }
        public decimal UsagePercentage { get; set; }
        public long Bandwidth { get; set; }
        public long Hits { get; set; }
    }
}
