/*
 * One page of transport rules, with paging inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeTransportRulesListModel : PaginationModel
    {
        public List<ExchangeTransportRuleModel> ExchangeTransportRules { get; set; }
    }
}
