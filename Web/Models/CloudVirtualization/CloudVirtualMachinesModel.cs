/*
 * A paged list of cloud virtual machines, tagged with an organization id.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CloudVirtualization
{
    public class CloudVirtualMachinesModel : PaginationModel
    {
        public int OrganizationId { get; set; }
        public List<CloudVirtualMachineModel> VirtualMachines { get; set; }
    }
}
