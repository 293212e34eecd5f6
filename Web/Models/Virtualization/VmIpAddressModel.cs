/*
 * One IP address assigned to a virtual machine, linking the VM and address ids with the address,
 * subnet mask, gateway, public flag and DNS servers.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmIpAddressModel
    {
        public int VmIpAddressId { get; set; }
        public int VirtualMachineId { get; set; }
        public int IpAddressId { get; set; }
        public string IpAddress { get; set; }
        public string SubnetMask { get; set; }
        public string Gateway { get; set; }
        public bool IsPublic { get; set; }
        public string PreferredDns { get; set; }
        public string AlternateDns { get; set; }
    }
}
