/*
 * Holds a list of roles, typed as IList, with no paging.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Roles
{
    public class RolesModel
    {
        public IList<RoleModel> Roles { get; set; }
    }
}
