/*
 * Holds SmarterStats settings for a web role: access URL, admin name with a password and its
 * confirmation copy, logs path, a port kept as text, server IP and an enterprise flag.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class SmarterStat
    {
        public string AccessUrl { get; set; }
        public string AdminName { get; set; }
        public string AdminPassword { get; set; }
        public string ConfirmAdminPassword { get; set; }
        public bool IsEnterpriseVersion { get; set; }
        public string LogsPath { get; set; }
        public string Port { get; set; }
        public string ServerIp { get; set; }
    }
}
