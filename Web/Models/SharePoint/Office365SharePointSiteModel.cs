/*
 * Holds the fields of a new Office 365 SharePoint site for an organization id: domain prefix,
 * title, parent path and name, with locale, template, time zone and quota values kept as strings.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>The create form of an Office 365 SharePoint site.</summary>
    public class Office365SharePointSiteModel : TemplateModel
    {
        public int OrganizationId { get; set; }
        public string PrimaryDomainPrefix { get; set; }
        public string SiteTitle { get; set; }
        public string ParentPath { get; set; }
        public string SiteName { get; set; }
        public string LocaleId { get; set; }
        public string TemplateId { get; set; }
        public string TimeZoneId { get; set; }
        public string ResourceQuota { get; set; }
        public string StorageQuota { get; set; }
    }
}
