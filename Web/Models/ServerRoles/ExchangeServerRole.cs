/*
 * Holds the settings form of an Exchange server role. Model validation requires the administrator
 * login and password, the domain administrator and password, and the host name; the password
 * fields carry DataType.Password so views can render masked inputs. Two SelectListItem lists
 * supply the server type and BlackBerry server choices, stored back as SelectedExchangeServerType
 * and SelectedBlackBerryServer.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class ExchangeServerRole
    {
        public int ExchangeServerRoleId { get; set; }
        public int ServerId { get; set; }
        public bool ActAsBackupServerOnly { get; set; }
        [Required]
        public string AdministratorLogin { get; set; }
        [Required]
        [DataType(DataType.Password)]
        public string AdministratorPassword { get; set; }
        public bool AutoDeleteAfterDownload { get; set; }
        public bool BlackBerryServiceEnabled { get; set; }
        public IEnumerable<SelectListItem> BlackberryServersList { get; set; }
        public string ClientAccessServer { get; set; }
        /// <summary>
        /// A bool, so only two selection modes can be posted.
        /// </summary>
        public bool DatabaseSelectionMode { get; set; }
        public int DeleteFileAfterHours { get; set; }
        [Required]
        public string DomainAdministrator { get; set; }
        public string DomainController { get; set; }
        [Required]
        [DataType(DataType.Password)]
        public string DomainPassword { get; set; }
        public bool DontSetPasswordToNeverExpire { get; set; }
        public IEnumerable<SelectListItem> ExchangeServerTypes { get; set; }
        [Required]
        public string HostName { get; set; }
        public bool IsListObjectEnabledOnServer { get; set; }
        public bool IsSharedNetworkEnabled { get; set; }
        public string OwaAccessUrl { get; set; }
        public string ProxyServer { get; set; }
        public string PublicFolderServer { get; set; }
        public string RootOu { get; set; }
        public string SegregationAttribute { get; set; }
        public string SelectedBlackBerryServer { get; set; }
        public string SelectedExchangeServerType { get; set; }
        /// <summary>
        /// The shared path has its own user and password; SharedNetworkPathPassword is masked but
        /// not required, unlike the administrator and domain passwords.
        /// </summary>
        public string SharedNetworkPath { get; set; }
        [DataType(DataType.Password)]
        public string SharedNetworkPathPassword { get; set; }
        public string SharedNetworkPathUser { get; set; }
    }
}
