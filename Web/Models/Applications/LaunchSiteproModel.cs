/*
 * Carries the id and name of the website the launch form works on.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Applications
{
    public class LaunchSiteproModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
    }
}
