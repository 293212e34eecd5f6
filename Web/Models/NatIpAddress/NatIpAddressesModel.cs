/*
 * Holds one page of NatIpAddressModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.NatIpAddress
{
    public class NatIpAddressesModel : PaginationModel
    {
        public List<NatIpAddressModel> NatIpAddresses { get; set; }
    }
}
