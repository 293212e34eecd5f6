/*
 * A paged list of tax rules; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.BillingConfig
{
    public class TaxRulesModel : PaginationModel
    {
        public List<TaxRuleModel> TaxRules { get; set; }
    }
}
