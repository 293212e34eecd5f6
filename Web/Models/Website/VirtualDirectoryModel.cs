/*
 * Carries everything a virtual directory's form shows and submits: its name, root path and
 * application pool, authentication and access switches, .NET runtime choice and options, the
 * parent directories to place it under, and a system user with password.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    /// <summary>A virtual directory of a website (the backend's "VirtualDirectory" record).</summary>
    public class VirtualDirectoryModel : TemplateModel
    {
        public int VirtualDirectoryId { get; set; }
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public string VirtualDirectoryName { get; set; }
        public string VirDirectoryRootPath { get; set; }
        public string ApplicationPoolName { get; set; }
        public string ServerType { get; set; }
        public bool AllowAnonymous { get; set; }
        public bool AllowBasicAuthentication { get; set; }
        public bool IntegratedAuthentication { get; set; }
        public bool DirectoryBrowsing { get; set; }
        public bool ReadPermission { get; set; }
        public bool WritePermission { get; set; }
        public bool ExecPermission { get; set; }
        public bool ScriptPermission { get; set; }
        public bool HandlerReadPermission { get; set; }
        public bool DotNetFrameworkInstall { get; set; }
        public string ManagedRuntimeVersion { get; set; }
        public List<string> DotNetVersions { get; set; }
        public List<string> ParentDirectories { get; set; }
        public string SystemUser { get; set; }
        public string PreSysUser { get; set; }
        public string SystemUserPass { get; set; }
        /// <summary>
        /// Paired with SystemUserPass; nothing in this class compares the two.
        /// </summary>
        public string ConfirmPassword { get; set; }
    }
}
