/*
 * Holds two log rotation settings side by side, LogRotationWin and LogRotationLinx, for one
 * settings page.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.LogRotationSetting
{
    public class LogRotation : TemplateModel
    {
        public LogRotationSettingModel LogRotationWin { get; set; }
        public LogRotationSettingModel LogRotationLinx { get; set; }
    }
}
