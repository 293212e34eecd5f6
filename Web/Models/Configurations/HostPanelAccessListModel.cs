using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Configurations
{
    /// <summary>Who may reach the host panel: AccessType ("allow" or "deny") and the IP addresses it names
    /// (the backend's "HostPanelAccess" record of the owner).</summary>
    public class HostPanelAccessListModel : TemplateModel
    {
        public int HostPanelAccessId { get; set; }
        public int OwnerId { get; set; }
        public string AccessType { get; set; }
        public List<string> IpAddresses { get; set; }
        /// <summary>The address the form adds.</summary>
        [Required]
        public string IpAddress { get; set; }
        /// <summary>How many addresses the list may hold.</summary>
        public int Limit { get; set; }
    }
}
