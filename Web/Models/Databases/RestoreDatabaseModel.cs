/*
 * Restore form for one database: the path chosen to restore from, plus a website id and name.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Databases
{
    public class RestoreDatabaseModel : TemplateModel
    {
        public int DatabaseId { get; set; }
        public string DatabaseName { get; set; }
        public string BrowsePath { get; set; }
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
    }
}
