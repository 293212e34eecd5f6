/*
 * A paged list of DNS zones; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Dns
{
    public class DnsZonesModel : PaginationModel
    {
        public List<DnsZoneModel> DnsZones { get; set; }
    }
}
