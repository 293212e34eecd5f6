/*
 * Holds one page of RdsOrganizationModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Rds
{
    public class RdsOrganizationsModel : PaginationModel
    {
        public List<RdsOrganizationModel> Organizations { get; set; }
    }
}
