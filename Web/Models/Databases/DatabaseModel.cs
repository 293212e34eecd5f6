/*
 * One database with its owner, instance, server and type, an optional website, and the names of
 * its users.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    /// <summary>A database (the backend's "Database" record).</summary>
    public class DatabaseModel : TemplateModel
    {
        public int DatabaseId { get; set; }
        public string DatabaseName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string InstanceName { get; set; }
        public string ServerName { get; set; }
        public string DatabaseType { get; set; }
        /// <summary>
        /// A plain int whose default is 0; nothing in this class marks whether a website is
        /// actually set.
        /// </summary>
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public List<string> DatabaseUserList { get; set; }
    }
}
