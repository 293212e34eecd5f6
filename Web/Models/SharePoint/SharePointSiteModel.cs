/*
 * Holds one site's identity, its organization, host header and click URL, plus its storage, user,
 * bandwidth and hit figures as plain values.
 */
namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A SharePoint site or subsite (record "SPSite"); a subsite names its site in ParentSiteId, an Office 365 site has IsOffice365.</summary>
    public class SharePointSiteModel
    {
        public int SPSiteId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        /// <summary>
        /// This is a plain int and cannot be null, so a site with no parent still holds a number
        /// here.
        /// </summary>
        public int ParentSiteId { get; set; }
        public bool IsOffice365 { get; set; }
        public string SPDomain { get; set; }
        public string SiteName { get; set; }
        public string SPHostHeader { get; set; }
        public string ClickUrl { get; set; }
        public string DatabaseStorageSize { get; set; }
        public int TotalSiteUsers { get; set; }
        public long StorageMaximumLevel { get; set; }
        public long StorageWarningLevel { get; set; }
        public long DatabaseStorageUsage { get; set; }
        /// <summary>
        /// This is stored as given; nothing in this class derives it from DatabaseStorageUsage and
        /// StorageMaximumLevel.
        /// </summary>
        public decimal UsagePercentage { get; set; }
        public long Bandwidth { get; set; }
        public long Hits { get; set; }
    }
}
