/*
 * Records one Rbx operation on a server, all as strings: the backup server and its IP, the role
 * and provider, the object and sub-object it touched, the operation type and its statuses, and any
 * error code and description.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Rbx
{
    public class RbxLoggingModel
    {
        public int RbxLoggingId { get; set; }
        public int ServerId { get; set; }
        public string BackupServerName { get; set; }
        public string ServerIp { get; set; }
        public string RoleName { get; set; }
        public string Provider { get; set; }
        public string ObjectName { get; set; }
        public string SubObject { get; set; }
        public string OperationType { get; set; }
        public string OperationStatus { get; set; }
        public string Status { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
}
