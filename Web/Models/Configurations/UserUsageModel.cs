namespace BRARENEX.Web.Models.Configurations
{
    /// <summary>A user's allocated and used quota of a resource (the backend's "UserUsage" record; Resource is "disk" or "bandwidth").</summary>
    public class UserUsageModel
    {
        public int UserUsageId { get; set; }
        public int UserId { get; set; }
        public int OwnerId { get; set; }
        public string UserName { get; set; }
        public string Resource { get; set; }
        public string TotalAllocatedText { get; set; }
        public string TotalUsedText { get; set; }
    }
}
