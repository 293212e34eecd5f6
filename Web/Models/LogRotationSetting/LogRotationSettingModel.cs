namespace BRARENEX.Web.Models.LogRotationSetting
{
    /// <summary>How the logs of one kind of server rotate (the backend's "LogRotation" record); OsType is "Windows" or "Linux".</summary>
    public class LogRotationSettingModel
    {
        public int LogRotationId { get; set; }
        public int OwnerId { get; set; }
        public string OsType { get; set; }
        public bool IsEnable { get; set; }
        /// <summary>SIZE, DATE or FILECOUNT.</summary>
        public string ConditionType { get; set; }
        public int SizeLimit { get; set; }
        public int DaysLimit { get; set; }
        public int FileCountLimit { get; set; }
        /// <summary>ZIP or DELETE.</summary>
        public string ActionType { get; set; }
    }
}
