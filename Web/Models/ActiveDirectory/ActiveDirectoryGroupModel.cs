/*
 * Holds a group's organization, sub OU, system name, type and manager as plain settable
 * properties; ListMembers is not created here and stays null until a caller assigns it.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>A directory group as its dashboard shows it: its manager and members.</summary>
    public class ActiveDirectoryGroupModel : TemplateModel
    {
        public int ActiveDirectoryObjectId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string SubOuName { get; set; }
        public string SystemName { get; set; }
        public string Type { get; set; }
        public string ManagedBy { get; set; }
        public List<string> ListMembers { get; set; }
    }
}
