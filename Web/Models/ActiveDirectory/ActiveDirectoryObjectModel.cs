using System.Collections.Generic;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>A user, group or contact of an organization's directory (the backend's "ActiveDirectoryObject" record).</summary>
    public class ActiveDirectoryObjectModel
    {
        public int ActiveDirectoryObjectId { get; set; }
        public int OrganizationId { get; set; }
        public string SubOuName { get; set; }
        /// <summary>"user", "group" or "contact".</summary>
        public string ObjectType { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public string LoginName { get; set; }
        public string Upn { get; set; }
        public string EmailAddress { get; set; }
        public bool IsDisabled { get; set; }
        public string Status { get { return IsDisabled ? "Disabled" : "Enabled"; } }
        /// <summary>A group's type, e.g. "Security" or "Distribution".</summary>
        public string Type { get; set; }
        public string ManagedBy { get; set; }
        public List<string> ListMembers { get; set; }
    }
}
