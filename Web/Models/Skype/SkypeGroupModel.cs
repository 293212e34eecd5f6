using System.Collections.Generic;
using Newtonsoft.Json;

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
        public string DomainName { get; set; }

        /// <summary>The id and name under the names the response group form uses.</summary>
        [JsonIgnore]
        public int ResponseGroup_Id { get { return ResponseGroupId; } set { ResponseGroupId = value; } }
        [JsonIgnore]
        public string ResponseGroup_DisplayName { get { return ResponseGroupName; } set { ResponseGroupName = value; } }
    }
}
