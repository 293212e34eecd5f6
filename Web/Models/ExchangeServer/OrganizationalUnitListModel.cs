/*
 * One page of an organization's organizational units, with the organization's id and name; paging
 * is inherited from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.ExchangeServer
{
    public class OrganizationalUnitListModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public List<OrganizationalUnitModel> OrganizationalUnits { get; set; }
    }
}
