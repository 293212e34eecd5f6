using System.Collections.Generic;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A Skype server role (the backend's "SkypeServerRole" record) and what it offers.</summary>
    public class SkypeServerModel
    {
        public int SkypeServerRoleId { get; set; }
        public string ServerName { get; set; }
        public List<string> TimeZones { get; set; }
        public List<string> PstnUsages { get; set; }
        public List<string> Pools { get; set; }
        public List<string> ApplicationServices { get; set; }
    }
}
