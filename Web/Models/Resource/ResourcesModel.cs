/*
 * Wraps a list of catalog resources in a PaginationModel-derived type.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Resource
{
    public class ResourcesModel : PaginationModel
    {
        public List<ResourceModel> Resources { get; set; }
    }
}
