/*
 * Carries a website id, its owner id and two path strings used for application installation pages.
 */
namespace BRARENEX.Web.Models.Website
{
    public class ApplicationsModel
    {
        public int WebsiteId { get; set; }
        public int OwnerId { get; set; }
        public string SoftaculousPath { get; set; }
        public string HCCandIPath { get; set; }
    }
}
