/*
 * Form data that ties a list of sold add-ons to the sold plan named by SoldPlanId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.AddOns
{
    public class SellAddOnModel : TemplateModel
    {
        public int SoldPlanId { get; set; }
        public List<SoldAddOnModel> AddOns { get; set; }
    }
}
