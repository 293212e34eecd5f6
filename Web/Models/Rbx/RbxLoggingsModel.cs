/*
 * Holds the Rbx log entries for one server, with the backup server name, IP, operation type and
 * operation status kept beside the list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Rbx
{
    public class RbxLoggingsModel : TemplateModel
    {
        public int ServerId { get; set; }
        public List<RbxLoggingModel> LoggingList { get; set; }
        public string BackupServerName { get; set; }
        public string ServerIp { get; set; }
        public string OperationType { get; set; }
        public string OperationStatus { get; set; }
    }
}
