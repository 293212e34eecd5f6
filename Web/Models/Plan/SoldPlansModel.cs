/*
 * Holds one page of SoldPlanModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Plan
{
    public class SoldPlansModel : PaginationModel
    {
        public List<SoldPlanModel> SoldPlans { get; set; }
    }
}
