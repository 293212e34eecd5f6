namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>A directory the panel trusts (the backend's "ActiveDirectoryTrust" record).</summary>
    public class ActiveDirectoryTrustModel
    {
        public int ActiveDirectoryTrustId { get; set; }
        public string DomainController { get; set; }
        public string ServerDisplayName { get; set; }
        public int OrganizationCount { get; set; }
    }
}
