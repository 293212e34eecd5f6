/*
 * Shows a website's scripting setup: the chosen PHP and .NET runtime versions beside the lists to
 * pick from, plus Perl and ColdFusion switches.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    public class ScriptingStatusModel
    {
        public int WebsiteId { get; set; }
        public string PHPVersion { get; set; }
        public List<string> PhpVersions { get; set; }
        public bool PerlEnabled { get; set; }
        public bool ColdFusionEnabled { get; set; }
        public string ManagedRuntimeVersion { get; set; }
        public List<string> DotNetVersions { get; set; }
    }
}
