/*
 * A paged list of control servers; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ControlServer
{
    public class ControlServersModel : PaginationModel
    {
        public List<ControlServerModel> ControlServers { get; set; }
    }
}
