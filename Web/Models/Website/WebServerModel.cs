/*
 * Describes what a web server role offers the websites hosted on it: which script engines and
 * features are on, default documents, FTP user prefix and web root, and the lists of PHP and .NET
 * versions, sites and IP addresses it has.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    /// <summary>A web server role: what it runs and offers (the backend's "WebServer" record, keyed by the server role id).</summary>
    public class WebServerModel
    {
        public int WebServerId { get; set; }
        public string ServerName { get; set; }
        public string ServerType { get; set; }
        public string ProviderName { get; set; }
        public bool PhpEnabled { get; set; }
        public bool PerlEnabled { get; set; }
        public bool DotNetEnabled { get; set; }
        public bool ColdFusionEnabled { get; set; }
        public bool StatsEnabled { get; set; }
        public bool DedicatedIpEnabled { get; set; }
        /// <summary>
        /// A single string, unlike the version, site and address lists below.
        /// </summary>
        public string DefaultDocuments { get; set; }
        public string FtpUserPrefix { get; set; }
        public string WebRoot { get; set; }
        public List<string> PhpVersions { get; set; }
        public List<string> DotNetVersions { get; set; }
        public List<string> Sites { get; set; }
        public List<string> IpAddresses { get; set; }
    }
}
