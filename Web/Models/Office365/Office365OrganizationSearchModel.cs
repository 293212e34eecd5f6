/*
 * Carries the values the organization list search posts: owner, SystemName, default domain and
 * server as filters, then CurrentPage, SortBy and SortOrder exactly as given.
 */
namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The search of the Office 365 organization list.</summary>
    public class Office365OrganizationSearchModel
    {
        public int OwnerId { get; set; }
        public string SystemName { get; set; }
        public string DefaultDomain { get; set; }
        public string ServerName { get; set; }
        public int CurrentPage { get; set; }
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
    }
}
