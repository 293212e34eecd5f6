/*
 * Holds DeepMetrix stats settings: admin name, password and its confirmation copy, a port kept as
 * text, the server IP, and two on-off flags.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class DeepMetrixStat
    {
        public string AdminName { get; set; }
        public string AdminPassword { get; set; }
        public string ConfirmAdminPassword { get; set; }
        public string Port { get; set; }
        public bool RemoteConfigured { get; set; }
        public string ServerIp { get; set; }
        public bool XspVersion { get; set; }
    }
}
