/*
 * Holds the settings form of a web server role. Flat fields cover the port, config, service and
 * PID paths, SSL and Let's Encrypt options, a single set of PHP fields and Softaculous settings,
 * while nested objects carry the AwStats, DeepMetrix, SmarterStats, WebTrend and Webalizer
 * settings, ColdFusion, Perl, and a list of PHP versions. None of the nested members is created
 * here, so each stays null until assigned.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class WebServerRole
    {
        public int WebServerRoleId { get; set; }
        public int ServerId { get; set; }
        public bool ApplicationPoolEnabled { get; set; }
        public bool AutomatedSslAutoInstall { get; set; }
        public bool AutomatedSslEnabled { get; set; }
        public AwStat AwStats { get; set; }
        public ColdFusionSetting ColdFusion { get; set; }
        public string ConfFilePath { get; set; }
        public bool CronJobs { get; set; }
        public bool DedicatedSslenabled { get; set; }
        public DeepMetrixStat DeepMetrix { get; set; }
        public string DefaultOrganizationalUnit { get; set; }
        public bool DomainControllerEnabled { get; set; }
        public string DomainControllerName { get; set; }
        public string DotNet { get; set; }
        public string IpLessDomainIp { get; set; }
        public string FtpServerConfigFile { get; set; }
        public string LetsEncryptAccountEmail { get; set; }
        public string LetsEncryptPath { get; set; }
        public string PHPHandler { get; set; }
        public PerlSetting Perl { get; set; }
        public bool PerlEnabled { get; set; }
        public string PhpFpmConfigFilePath { get; set; }
        public string PhpIniPath { get; set; }
        public string PhpInstallPath { get; set; }
        /// <summary>
        /// These single PHP fields sit beside PhpVersions, whose entries each keep their own
        /// version, paths, handler and flags.
        /// </summary>
        public string PhpVersion { get; set; }
        public List<PhpVersionSetting> PhpVersions { get; set; }
        public string PidFilePath { get; set; }
        public string SelectedFtpServerType { get; set; }
        public string ServiceFilePath { get; set; }
        public bool SharedSslenabled { get; set; }
        public SmarterStat SmarterStats { get; set; }
        public bool SniEnabled { get; set; }
        public bool SoftaculousConfEnabled { get; set; }
        public bool SoftaculousEnabled { get; set; }
        public string SoftaculousPath { get; set; }
        public string SslEnabledWebsite { get; set; }
        /// <summary>
        /// Free text; this type does not tie it to which of the nested stats objects is filled.
        /// </summary>
        public string StatServerType { get; set; }
        public string VirtualDirectoryName { get; set; }
        public string WebServerPort { get; set; }
        public WebTrendStat WebTrend { get; set; }
        public WebalizerStat Webalizer { get; set; }
        public string Webspace { get; set; }
    }
}
