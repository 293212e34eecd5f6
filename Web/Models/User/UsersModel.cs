/*
 * Pages users and adds only the UserModel list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    public class UsersModel : PaginationModel
    {
        public List<UserModel> Users { get; set; }
    }
}
