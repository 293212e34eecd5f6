/*
 * Carries the state of restoring a server from an Rbx backup: what the backup holds in each area,
 * which areas to skip, IP and SQL or MySQL instance conflicts, and progress. Database, DNS, mail
 * and web each have a found flag, a configured flag and an ignore flag. Every list and dictionary
 * starts empty, so views can loop over them without null checks unless something assigns null.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Rbx
{
    public class RbxRestoreServerModel : TemplateModel
    {
        public int ServerId { get; set; }
        public string ServerName { get; set; }
        public string IpAddress { get; set; }
        public string BackupPath { get; set; }
        public bool DatabaseDirectoryFound { get; set; }
        public bool DatabaseRoleConfigured { get; set; }
        public bool DnsDirectoryFound { get; set; }
        public bool DnsRoleConfigured { get; set; }
        public bool MailDirectoryFound { get; set; }
        public bool MailRoleConfigured { get; set; }
        public bool WebDirectoryFound { get; set; }
        public bool WebRoleConfigured { get; set; }
        public bool IgnoreDatabase { get; set; }
        public bool IgnoreDns { get; set; }
        public bool IgnoreMail { get; set; }
        public bool IgnoreWeb { get; set; }
        public bool RestoreWebspace { get; set; }
        public string WebspacePath { get; set; }
        /// <summary>
        /// The name-based and IP-based lists from the backup sit beside the System lists below,
        /// which hold the matching entries for comparison; the Conflicted lists name instances that
        /// clash.
        /// </summary>
        public List<string> NameBasedIps { get; set; } = new List<string>();
        public List<string> IpBasedIps { get; set; } = new List<string>();
        public List<string> ConflictedSqlInstances { get; set; } = new List<string>();
        public List<string> ConflictedMySqlInstances { get; set; } = new List<string>();
        public List<string> SystemNameBasedIps { get; set; } = new List<string>();
        public List<string> SystemIpBasedIps { get; set; } = new List<string>();
        public List<string> SystemSqlInstances { get; set; } = new List<string>();
        public List<string> SystemMySqlInstances { get; set; } = new List<string>();
        /// <summary>
        /// These map name-based and IP-based addresses as string pairs. Calling Add with a key that
        /// is already present throws, while the indexer overwrites the old value.
        /// </summary>
        public Dictionary<string,string> NameBasedIpsDictionary { get; set; } = new Dictionary<string,string>();
        public Dictionary<string,string> IpBasedIpsDictionary { get; set; } = new Dictionary<string,string>();
        public string RbxRestoreOperationStatus { get; set; }
        public string RbxRestoreStatusForShowing { get; set; }
        public string RestoreStatus { get; set; }
        public string RestoreTime { get; set; }
        /// <summary>
        /// The restored and remaining percentages are stored separately and neither is computed
        /// from the other, so nothing here keeps their sum at 100.
        /// </summary>
        public int RestoredPercentage { get; set; }
        public int RemainingPercentage { get; set; }
    }
}
