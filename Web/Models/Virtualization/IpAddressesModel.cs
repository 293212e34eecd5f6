/*
 * Pages pool IP addresses and adds only the IpAddressModel list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class IpAddressesModel : PaginationModel
    {
        public List<IpAddressModel> IpAddresses { get; set; }
    }
}
