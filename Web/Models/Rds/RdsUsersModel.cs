/*
 * Holds one page of RdsUserModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Rds
{
    public class RdsUsersModel : PaginationModel
    {
        public List<RdsUserModel> RdsUsers { get; set; }
    }
}
