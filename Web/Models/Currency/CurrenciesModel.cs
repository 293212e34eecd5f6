/*
 * A paged list of currencies; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Currency
{
    public class CurrenciesModel : PaginationModel
    {
        public List<CurrencyModel> Currencies { get; set; }
    }
}
