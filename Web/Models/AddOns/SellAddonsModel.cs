/*
 * A paged list of sold add-ons; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.AddOns
{
    public class SellAddonsModel : PaginationModel
    {
        public List<SoldAddOnModel> SoldAddonList { get; set; }
    }
}
