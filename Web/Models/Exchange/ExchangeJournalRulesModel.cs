/*
 * Pairs an organization's id with one page of its journal rules; the paging fields are inherited
 * from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeJournalRulesModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public List<ExchangeJournalRuleModel> JournalRules { get; set; }
    }
}
