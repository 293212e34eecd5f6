/*
 * Holds the settings form of an Active Directory server role: model validation requires the admin
 * name and password, while the server type list feeds a dropdown whose choice is stored in
 * SelectedActiveDirectoryServerType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class ActiveDirectoryRole
    {
        public int ActiveDirectoryRoleId { get; set; }
        public int ServerId { get; set; }
        [Required]
        public string ADAdmin { get; set; }
        [Required]
        public string ADAdminPassword { get; set; }
        public IEnumerable<SelectListItem> ActiveDirectoryServerTypes { get; set; }
        public string DomainController { get; set; }
        public string RootOu { get; set; }
        public string SelectedActiveDirectoryServerType { get; set; }
    }
}
