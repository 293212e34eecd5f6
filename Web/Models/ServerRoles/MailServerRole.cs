/*
 * Holds the settings form of a mail server role: admin credentials with confirmation copies, a DSN
 * database login, config, service and PID file paths, access and admin URLs, install and home
 * directories. Ports are kept as text. No field carries a validation attribute, so all may post
 * empty.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class MailServerRole
    {
        public int MailServerRoleId { get; set; }
        public int ServerId { get; set; }
        public string AdminPassword { get; set; }
        public string AdminUser { get; set; }
        public string ConfFilePath { get; set; }
        /// <summary>
        /// Confirmation copies of AdminPassword and DsnPassword; this type does not compare them to
        /// the originals.
        /// </summary>
        public string ConfirmAdminPassword { get; set; }
        public string ConfirmDsnPassword { get; set; }
        public string Database { get; set; }
        public string DovecotConfFile { get; set; }
        public string DovecotServiceFile { get; set; }
        public string DsnName { get; set; }
        public string DsnPassword { get; set; }
        public string DsnUsername { get; set; }
        public string ExternalDllPath { get; set; }
        public string InstallPath { get; set; }
        public bool IsHttps { get; set; }
        public string ListAdministrator { get; set; }
        public string MDaemonPort { get; set; }
        public string MailAccessUrl { get; set; }
        public string MailAdminUrl { get; set; }
        public string MailPidFile { get; set; }
        /// <summary>
        /// Dropdown options for the server type; the pick is bound into SelectedMailServerType.
        /// </summary>
        public IEnumerable<SelectListItem> MailServerTypes { get; set; }
        public string MailServiceFile { get; set; }
        public string MerakIpBinding { get; set; }
        public string Port { get; set; }
        public string QmailHomeDirectory { get; set; }
        public string RootAddress { get; set; }
        public string SelectedMailServerType { get; set; }
        public string ServerIp { get; set; }
        public string SmtpAuthentication { get; set; }
        public string SystemDsn { get; set; }
        public string VirtualDirPath { get; set; }
        public string VpopHomeDirectory { get; set; }
    }
}
