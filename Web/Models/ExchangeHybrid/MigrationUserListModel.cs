/*
 * One page of migration users, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ExchangeHybrid
{
    public class MigrationUserListModel : PaginationModel
    {
        public List<MigrationUserModel> MigrationUsers { get; set; }
    }
}
