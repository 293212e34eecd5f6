/*
 * Connection details for one database: its name and instance, the user names that may connect, and
 * a password field. The list is null until assigned.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    public class DatabaseConnectivityModel : TemplateModel
    {
        public int DatabaseId { get; set; }
        public string DatabaseName { get; set; }
        public string InstanceName { get; set; }
        public List<string> DatabaseUserList { get; set; }
        public string DatabaseUserPassword { get; set; }
    }
}
