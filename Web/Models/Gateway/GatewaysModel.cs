/*
 * One page of payment gateways, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Gateway
{
    public class GatewaysModel : PaginationModel
    {
        public List<GatewayModel> Gateways { get; set; }
    }
}
