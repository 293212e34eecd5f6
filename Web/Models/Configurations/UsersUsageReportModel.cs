/*
 * A paged list of per-user usage rows; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Configurations
{
    public class UsersUsageReportModel : PaginationModel
    {
        public List<UserUsageModel> UsersList { get; set; }
    }
}
