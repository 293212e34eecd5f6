/*
 * Pages user roles and adds only the role list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.UserRole
{
    public class UserRolesModel : PaginationModel
    {
        public List<UserRoleModel> Roles { get; set; }
    }
}
