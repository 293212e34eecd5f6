/*
 * Describes a website folder whose permissions are edited: its path, a Linux flag, the user names
 * to choose from and the users' permissions.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    public class PermissionsModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string FolderPath { get; set; }
        public bool IsLinux { get; set; }
        public List<string> Users { get; set; }
        public UserPermissionsModel UserPermissions { get; set; }
    }
}
