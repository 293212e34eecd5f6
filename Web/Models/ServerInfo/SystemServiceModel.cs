namespace BRARENEX.Web.Models.ServerInfo
{
    /// <summary>A service of a managed server (the backend's "SystemService" record); ServerIp "" is the primary server.</summary>
    public class SystemServiceModel
    {
        public int SystemServiceId { get; set; }
        public string ServerIp { get; set; }
        public string ServiceName { get; set; }
        public string DisplayServiceName { get; set; }
        /// <summary>Running, Stopped or Paused.</summary>
        public string ServiceStatus { get; set; }
        /// <summary>Automatic, Manual or Disabled.</summary>
        public string StartupStatus { get; set; }

        public string DisplayServiceStatus
        {
            get { return "<span class=\"label " + (ServiceStatus == "Running" ? "label-primary" : "label-default") + "\">" + System.Web.HttpUtility.HtmlEncode(ServiceStatus) + "</span>"; }
        }
    }
}
