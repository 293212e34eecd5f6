/*
 * One page of unbilled users, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Invoice
{
    public class UnbilledUsersModel : PaginationModel
    {
        public List<UnbilledUserModel> UnbilledUsers { get; set; }
    }
}
