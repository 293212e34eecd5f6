/*
 * One page of virtual machines, adding the VirtualMachines list to PaginationModel's paging
 * fields.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmsModel : PaginationModel
    {
        public List<VmModel> VirtualMachines { get; set; }
    }
}
