/*
 * Search filters for the database list. Each filter is an optional string that is null when it is
 * not supplied.
 */
namespace BRARENEX.Web.Models.Databases
{
    public class DatabaseSearchModel
    {
        public string OwnerName { get; set; }
        public string DatabaseName { get; set; }
        public string Provider { get; set; }
        public string ServerName { get; set; }
        public string WebsiteName { get; set; }
    }
}
