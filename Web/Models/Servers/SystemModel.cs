/*
 * Gathers a server's details with its computer name, system type, OS version, workgroup and disk
 * list, fields that also appear on ServerModel itself.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Servers
{
    public class SystemModel : TemplateModel
    {
        public ServerModel ServerDetails { get; set; }
        public string ComputerName { get; set; }
        public string SystemType { get; set; }
        public string OsVersion { get; set; }
        public string WorkGroup { get; set; }
        public DiskListModel DiskList { get; set; }
    }
}
