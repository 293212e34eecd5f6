/*
 * Holds one page of ListObjectDetailModel rows, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Organizations
{
    public class ListObjectDetailsListModel : PaginationModel
    {
        public List<ListObjectDetailModel> ListObjectDetails { get; set; }
    }
}
