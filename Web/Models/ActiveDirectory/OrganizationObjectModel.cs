/*
 * A plain property bag for one directory object of an organization, linked to a user id, with no
 * logic and no defaults.
 */
namespace BRARENEX.Web.Models.ActiveDirectory
{
    /// <summary>An object of an organization's directory (the backend's "OrganizationObject" record).</summary>
    public class OrganizationObjectModel
    {
        public int OrganizationObjectId { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string DistinguishedName { get; set; }
        /// <summary>
        /// ObjectType and ObjectDetailedType are free strings, and nothing here limits which values
        /// they may take.
        /// </summary>
        public string ObjectType { get; set; }
        public string ObjectDetailedType { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool IsManager { get; set; }
    }
}
