namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>An organization as the directory list shows it, with the counts of its directory objects.</summary>
    public class ActiveDirectoryOrganizationModel
    {
        public int OrganizationId { get; set; }
        public string SystemName { get; set; }
        public string OwnerName { get; set; }
        public string DisplayProviders { get; set; }
        public string ServerName { get; set; }
        public int TotalAdUsers { get; set; }
        public int TotalAdGroups { get; set; }
        public int TotalAdContacts { get; set; }
    }
}
