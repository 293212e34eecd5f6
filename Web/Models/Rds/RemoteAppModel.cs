namespace BRARENEX.Web.Models.Rds
{
    /// <summary>A remote app published by an RDS organization's servers.</summary>
    public class RemoteAppModel
    {
        public int RemoteAppId { get; set; }
        public int OrganizationId { get; set; }
        public string DisplayName { get; set; }
        public bool IsSelected { get; set; }
    }
}
