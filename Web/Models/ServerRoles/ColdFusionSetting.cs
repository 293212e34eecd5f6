/*
 * Holds ColdFusion settings: a password, a confirmation copy of it, and the install path.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class ColdFusionSetting
    {
        public string ColdfusionPassword { get; set; }
        public string ConfirmColdfusionPassword { get; set; }
        public string InstallPath { get; set; }
    }
}
