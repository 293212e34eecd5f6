/*
 * Settings of a website's application pool: its name and identity plus CPU and memory limits,
 * where each limit is paired with a flag that switches it on and the CPU limit also has a refresh
 * time and an action taken when it is exceeded.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class ApplicationPoolModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public string ApplicationPoolName { get; set; }
        public int ApplicationPoolIdentity { get; set; }
        public bool IsEnableCpuMonitoring { get; set; }
        public int MaxCpuUsage { get; set; }
        public int CpuUsageRefreshTime { get; set; }
        public int CpuUsageExceedAction { get; set; }
        public bool IsMaxUsedMemory { get; set; }
        public int MaxUsedMemory { get; set; }
        public bool IsMaxVirtualMemory { get; set; }
        public int MaxVirtualMemory { get; set; }
    }
}
