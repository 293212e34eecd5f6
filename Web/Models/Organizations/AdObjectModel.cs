using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>A directory object's memberships as the member, manager and member-of forms edit them.</summary>
    public class AdObjectModel : TemplateModel
    {
        public int OrganizationId { get; set; }
        public string ObjectDN { get; set; }
        public string ObjectType { get; set; }
        public string UserName { get; set; }
        public string ManagedBy { get; set; }
        public string ManagedByToDisplay { get; set; }
        public List<string> ListMembers { get; set; }
    }
}
