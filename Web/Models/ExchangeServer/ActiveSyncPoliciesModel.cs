/*
 * Lists the ActiveSync policies of one server role, keyed by ServerRoleId.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.ExchangeServer
{
    public class ActiveSyncPoliciesModel
    {
        public int ServerRoleId { get; set; }
        public List<ActiveSyncPolicyModel> ActiveSyncPolicies { get; set; }
    }
}
