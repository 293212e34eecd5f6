/*
 * Pages Skype policies of one server role, given by SkypeServerRoleId, as base SkypePolicyModel
 * items.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypePolicyListModel : PaginationModel
    {
        public int SkypeServerRoleId { get; set; }
        public List<SkypePolicyModel> Policies { get; set; }
    }
}
