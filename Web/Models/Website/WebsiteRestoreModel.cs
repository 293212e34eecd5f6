/*
 * Describes restoring a website from a backup path on a server, with flags for whether the web
 * role is configured, the web directory was found and the web part is skipped.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class WebsiteRestoreModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public int ServerId { get; set; }
        public string BackupPath { get; set; }
        public bool WebRoleConfigured { get; set; }
        public bool WebDirectoryFound { get; set; }
        public bool IgnoreWeb { get; set; }
    }
}
