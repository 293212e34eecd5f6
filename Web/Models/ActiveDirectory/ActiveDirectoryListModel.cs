/*
 * A page of directory trust entries; it adds only the list to the inherited paging fields.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ActiveDirectory
{
    public class ActiveDirectoryListModel : PaginationModel
    {
        public List<ActiveDirectoryTrustModel> ActiveDirectoryList { get; set; }
    }
}
