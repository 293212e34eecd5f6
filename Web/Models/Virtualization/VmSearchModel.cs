/*
 * Search criteria for filtering virtual machines by owner, name, platform, status, server name and
 * server IP, all as free text.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmSearchModel
    {
        public string OwnerName { get; set; }
        public string DisplayName { get; set; }
        public string PlatForm { get; set; }
        public string Status { get; set; }
        public string ServerName { get; set; }
        public string ServerIp { get; set; }
    }
}
