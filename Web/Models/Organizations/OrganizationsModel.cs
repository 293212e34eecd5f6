/*
 * Holds one page of organizations, with the IsAssignProfileTemplate flag carried beside the list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Organizations
{
    public class OrganizationsModel : PaginationModel
    {
        public List<OrganizationModel> Organizations { get; set; }
        public bool IsAssignProfileTemplate { get; set; }
    }
}
