/*
 * A database login with its owner, instance, server and type, the password pair used by its form,
 * and two lists of database names. No validation happens here.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    /// <summary>A database login (the backend's "DatabaseUser" record); Databases are the databases it may use.</summary>
    public class DatabaseUserModel : TemplateModel
    {
        public int DatabaseUserId { get; set; }
        public string DatabaseUserName { get; set; }
        public string UserName { get; set; }
        public int OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string InstanceName { get; set; }
        public string ServerName { get; set; }
        public string DatabaseType { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Held next to Password, and nothing in this class compares the two values.
        /// </summary>
        public string ConfirmPassword { get; set; }
        public List<string> Databases { get; set; }
        public List<string> DatabaseList { get; set; }
        /// <summary>
        /// Read-only echoes of DatabaseUserName and DatabaseType, so they always follow their
        /// source properties.
        /// </summary>
        public string DisplayDatabaseUserName => DatabaseUserName;
        public string DisplayDatabaseType => DatabaseType;
    }
}
