namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>What a directory list is asked for: an organization (or its sub OUs) or an owner's organizations.</summary>
    public class ActiveDirectoryOrganizationSearchModel
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string DistinguishedName { get; set; }
        public string OwnerName { get; set; }
        public string SystemName { get; set; }
    }
}
