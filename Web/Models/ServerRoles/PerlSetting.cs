/*
 * Holds the Perl install path, nested in the web role settings.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class PerlSetting
    {
        public string InstallPath { get; set; }
    }
}
