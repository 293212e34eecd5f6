/*
 * Pages MAC addresses and adds only the MacAddressModel list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class MacAddressesModel : PaginationModel
    {
        public List<MacAddressModel> MacAddresses { get; set; }
    }
}
