/*
 * Pages the line URIs of one server role, identified by ServerRoleId.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class LineUriListModel : PaginationModel
    {
        public int ServerRoleId { get; set; }
        public List<LineUriModel> LineUris { get; set; }
    }
}
