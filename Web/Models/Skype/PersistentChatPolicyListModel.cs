/*
 * Pages the persistent chat policies of one Skype server role, given by SkypeServerRoleId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class PersistentChatPolicyListModel : PaginationModel
    {
        public int SkypeServerRoleId { get; set; }
        public List<PersistentChatPolicyModel> PersistentChatPolicy { get; set; }
    }
}
