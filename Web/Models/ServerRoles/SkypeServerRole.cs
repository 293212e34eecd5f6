/*
 * Holds the settings form of a Skype server role. Model validation requires the AD admin name and
 * password, the administrator login and password, and the host name; pool, host header, simple URL
 * type, meeting FQDN and domain fields stay optional. SkypeServerTypes lists the dropdown choices
 * stored in SelectedSkypeServerType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class SkypeServerRole
    {
        public int SkypeServerRoleId { get; set; }
        public int ServerId { get; set; }
        [Required]
        public string ADAdmin { get; set; }
        [Required]
        public string ADAdminPassword { get; set; }
        [Required]
        public string AdministratorLogin { get; set; }
        [Required]
        public string AdministratorPassword { get; set; }
        public string ApplicationService { get; set; }
        public string DomainController { get; set; }
        public string HostHeader { get; set; }
        [Required]
        public string HostName { get; set; }
        public string RootOu { get; set; }
        public string SelectedSkypeServerType { get; set; }
        public string ServerPool { get; set; }
        public string SimpleUrlType { get; set; }
        public string SkypeMeetServerFQDN { get; set; }
        public IEnumerable<SelectListItem> SkypeServerTypes { get; set; }
    }
}
