/*
 * Holds one page of PlanModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Plan
{
    public class PlansModel : PaginationModel
    {
        public List<PlanModel> Plans { get; set; }
    }
}
