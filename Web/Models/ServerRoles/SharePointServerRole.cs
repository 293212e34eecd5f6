/*
 * Holds the settings form of a SharePoint server role. Only the AD admin name and password are
 * required by model validation; the separate admin user name and password, host, web application
 * and domain fields are optional, and SharepointServerTypes supplies the dropdown bound to
 * SelectedSharePointServerType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class SharePointServerRole
    {
        public int SharePointServerRoleId { get; set; }
        public int ServerId { get; set; }
        [Required]
        public string ADAdmin { get; set; }
        [Required]
        public string ADAdminPassword { get; set; }
        public string AdminUserName { get; set; }
        public string AdminUserPassword { get; set; }
        public string DefaultWebApp { get; set; }
        public string DomainController { get; set; }
        public string HostName { get; set; }
        public string RootOu { get; set; }
        public string SelectedSharePointServerType { get; set; }
        public IEnumerable<SelectListItem> SharepointServerTypes { get; set; }
        public string WebApplicationName { get; set; }
    }
}
