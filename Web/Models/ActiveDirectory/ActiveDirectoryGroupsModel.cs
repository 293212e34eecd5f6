/*
 * A page of directory objects from one organization's sub-OU, together with the organization id
 * and sub-OU name.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    public class ActiveDirectoryGroupsModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public string SubOuName { get; set; }
        public List<ActiveDirectoryObjectModel> ActiveDirectoryObjects { get; set; }
    }
}
