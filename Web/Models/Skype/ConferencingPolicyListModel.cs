/*
 * Pages a list of conferencing policies tied to one Skype server role by SkypeServerRoleId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class ConferencingPolicyListModel : PaginationModel
    {
        public int SkypeServerRoleId { get; set; }
        public List<ConferencingPolicyModel> ConferencingPolicy { get; set; }
    }
}
