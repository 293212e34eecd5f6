namespace BRARENEX.Web.Models.SharePoint
{
    /// <summary>A choice of the site form's lists (record "SharePointSiteOption"): Kind is Locale, Template or TimeZone.</summary>
    public class SharePointSiteOptionModel
    {
        public int SharePointSiteOptionId { get; set; }
        public string Kind { get; set; }
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
