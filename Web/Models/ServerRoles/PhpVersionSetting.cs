/*
 * Describes one PHP version entry of a web role: version text, install and ini paths, handler, FPM
 * config path, and FastCGI and SuExec flags.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class PhpVersionSetting
    {
        public string Version { get; set; }
        public string InstallPath { get; set; }
        public string IniPath { get; set; }
        public string Handler { get; set; }
        public string PhpFpmConfigFilePath { get; set; }
        public bool FastCgiEnabled { get; set; }
        public bool SuExec { get; set; }
    }
}
