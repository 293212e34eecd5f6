/*
 * Wraps a list of authentication settings, which stays null until assigned.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Configurations
{
    public class AuthSettingsModel
    {
        public List<AuthSettingModel> AuthSettings { get; set; }
    }
}
