/*
 * Holds the general and the composite resources available to a plan, in two separate lists.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.CResource;
using BRARENEX.Web.Models.Resource;

namespace BRARENEX.Web.Models.Plan
{
    public class PlanResourcesModel
    {
        public List<ResourceModel> GeneralResources { get; set; }
        public List<CResourceModel> CompositeResources { get; set; }
    }
}
