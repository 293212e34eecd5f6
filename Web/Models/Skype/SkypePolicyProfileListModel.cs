/*
 * Pages the policy profiles of one server role, given by ServerRoleId, as SkypePolicyProfileModel
 * items.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypePolicyProfileListModel : PaginationModel
    {
        public int ServerRoleId { get; set; }
        public List<SkypePolicyProfileModel> SkypePolicyProfiles { get; set; }
    }
}
