/*
 * Holds the AwStats install path, nested in the web role settings.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class AwStat
    {
        public string InstallPath { get; set; }
    }
}
