/*
 * Describes one server: identity and role ids, connection credentials, platform, role and status
 * text, system info and backup display strings. Its computed properties only reshape existing
 * fields and store nothing of their own.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Servers
{
    public class ServerModel : TemplateModel
    {
        public int ServerId { get; set; }
        public int ControlServerId { get; set; }
        public int ServerRoleId { get; set; }
        public string DisplayName { get; set; }
        public string SystemName { get; set; }
        public string ServerIp { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public string Platform { get; set; }
        public bool OnPremises { get; set; }
        public int RolesType { get; set; }
        public string BuildNumber { get; set; }
        public bool IsPrimary { get; set; }
        public string Roles { get; set; }
        public string Status { get; set; }
        public string LicenseStatus { get; set; }
        public string SupportPlanRealDate { get; set; }
        public int OwnerId { get; set; }
        public string ComputerName { get; set; }
        public string SystemType { get; set; }
        public string OsVersion { get; set; }
        public string WorkGroup { get; set; }
        public string BackupFrequencyDisplay { get; set; }
        public string BackupTimeDisplay { get; set; }
        public string LastBackupStatusDisplay { get; set; }
        public string LastRestoreStatusDisplay { get; set; }
        public bool DisableBackupButton { get; set; }

        /// <summary>
        /// Turns a null ServerIp into an empty string; an empty one stays empty.
        /// </summary>
        public string DisplayServerIp { get { return string.IsNullOrEmpty(ServerIp) ? "" : ServerIp; } }
        public string SystemNameWithIp { get { return string.IsNullOrEmpty(ServerIp) ? DisplayName : DisplayName + " (" + ServerIp + ")"; } }
        /// <summary>
        /// This and the next two are plain aliases returning Roles, Status and LicenseStatus
        /// unchanged.
        /// </summary>
        public string DisplayProviders { get { return Roles; } }
        public string StatusWithIcon { get { return Status; } }
        public string LicenseStatusDisplay { get { return LicenseStatus; } }
    }
}
