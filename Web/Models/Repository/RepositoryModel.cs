namespace BRARENEX.Web.Models.Repository
{
    /// <summary>A virtualization repository (a share holding OS templates and ISO images).</summary>
    public class RepositoryModel
    {
        public int RepositoryId { get; set; }
        public string RepositoryName { get; set; }
        public string IpAddress { get; set; }
        public string Path { get; set; }
        public string UserName { get; set; }
    }
}
