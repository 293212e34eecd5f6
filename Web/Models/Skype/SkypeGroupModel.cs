using System.Collections.Generic;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A response group (agent group) of an organization (the backend's "ResponseGroup" record).</summary>
    public class SkypeGroupModel
    {
        public int ResponseGroupId { get; set; }
        public int OrganizationId { get; set; }
        public string ResponseGroupName { get; set; }
        public string Description { get; set; }
        public List<string> Agents { get; set; }
    }
}
