/*
 * A page of directory organizations; it adds only the list to the inherited paging fields.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    public class ActiveDirectoryOrganizationsModel : PaginationModel
    {
        public List<ActiveDirectoryOrganizationModel> Organizations { get; set; }
    }
}
