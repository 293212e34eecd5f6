/*
 * Wraps a list of UserPermissionModel entries so it can be nested in PermissionsModel.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    public class UserPermissionsModel
    {
        public List<UserPermissionModel> UserPermissions { get; set; }
    }
}
