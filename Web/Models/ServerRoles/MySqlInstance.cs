/*
 * Holds one MySQL instance of a server: its id and ServerId, admin name, password with a
 * confirmation copy, install path, IP, server name and a port kept as text.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class MySqlInstance
    {
        public int MySqlInstanceId { get; set; }
        public int ServerId { get; set; }
        public string AdminName { get; set; }
        public string InstallPath { get; set; }
        public string IpAddress { get; set; }
        public string MySqlAdminPassword { get; set; }
        public string MySqlConfirmPassword { get; set; }
        public string Port { get; set; }
        public string ServerName { get; set; }
    }
}
