/*
 * Wraps a list of server rows in a PaginationModel-derived type.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Servers
{
    public class ServersModel : PaginationModel
    {
        public List<ServerModel> Servers { get; set; }
    }
}
