/*
 * One page of hybrid migration endpoints, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ExchangeHybrid
{
    public class ExchangeEndpointListsModel : PaginationModel
    {
        public List<ExchangeEndpointModel> EndpointList { get; set; }
    }
}
