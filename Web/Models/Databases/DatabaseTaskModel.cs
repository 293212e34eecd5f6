namespace BRARENEX.Web.Models.Databases
{
    /// <summary>A scheduled job of a database (the backend's "DatabaseTask" record).</summary>
    public class DatabaseTaskModel
    {
        public int DatabaseTaskId { get; set; }
        public int DatabaseId { get; set; }
        public string TaskName { get; set; }
        public string TaskDisplayName { get; set; }
        public string ScheduledDate { get; set; }
    }
}
