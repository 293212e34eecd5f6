/*
 * Holds one SQL instance of a server: its id and ServerId, admin name, password with a
 * confirmation copy, database path, IP, server name and a port kept as text.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class SqlInstance
    {
        public int SqlInstanceId { get; set; }
        public int ServerId { get; set; }
        public string AdminName { get; set; }
        public string DatabasePath { get; set; }
        public string IpAddress { get; set; }
        public string Port { get; set; }
        public string ServerName { get; set; }
        public string SqlAdminPassword { get; set; }
        public string SqlConfirmPassword { get; set; }
    }
}
