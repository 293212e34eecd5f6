/*
 * Adds the Organizations list to the fields of PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A page of Office 365 organizations.</summary>
    public class Office365OrganizationsModel : PaginationModel
    {
        public List<Office365OrganizationModel> Organizations { get; set; }
    }
}
