/*
 * Holds WebTrend stats settings: port and server IP as text plus a version string.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class WebTrendStat
    {
        public string Port { get; set; }
        public string ServerIp { get; set; }
        public string WebTrendVersion { get; set; }
    }
}
