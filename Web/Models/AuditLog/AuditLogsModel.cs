/*
 * A paged list of audit entries; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.AuditLog
{
    public class AuditLogsModel : PaginationModel
    {
        public List<AuditLogModel> AuditList { get; set; }
    }
}
