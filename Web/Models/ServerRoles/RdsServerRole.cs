/*
 * Holds the settings form of an RDS server role. Model validation requires the AD admin name and
 * password, the connection broker server, and the RD administrator, FQDN and password; the domain
 * controller and root OU stay optional, and the type list backs a dropdown bound to
 * SelectedRdsServerType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class RdsServerRole
    {
        public int RdsServerRoleId { get; set; }
        public int ServerId { get; set; }
        [Required]
        public string ADAdmin { get; set; }
        [Required]
        public string ADAdminPassword { get; set; }
        [Required]
        public string ConnectionBrokerServer { get; set; }
        public string DomainController { get; set; }
        [Required]
        public string RDAdministrator { get; set; }
        [Required]
        public string RDFqdn { get; set; }
        [Required]
        public string RDPassword { get; set; }
        public IEnumerable<SelectListItem> RdsServerTypes { get; set; }
        public string RootOu { get; set; }
        public string SelectedRdsServerType { get; set; }
    }
}
