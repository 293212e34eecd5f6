/*
 * Gathers a virtual machine's public and private addresses in two lists, next to how many of each
 * the VM has.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmIpAddressesModel : TemplateModel
    {
        public int VirtualMachineId { get; set; }
        /// <summary>
        /// Set on its own; nothing here ties the two counts to the lengths of the lists below.
        /// </summary>
        public int NoOfPublicIpAddresses { get; set; }
        public int NoOfPrivateIpAddresses { get; set; }
        public List<VmIpAddressModel> PublicIpAddresses { get; set; }
        public List<VmIpAddressModel> PrivateIpAddresses { get; set; }
    }
}
