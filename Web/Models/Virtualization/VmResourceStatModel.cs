/*
 * One usage record of a virtual machine resource: the resource name, a date label and the average,
 * minimum and maximum usage as decimals.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmResourceStatModel
    {
        public int VmResourceStatId { get; set; }
        public int VirtualMachineId { get; set; }
        public string Resource { get; set; }
        public string DateText { get; set; }
        public decimal AvgUsage { get; set; }
        public decimal MinUsage { get; set; }
        public decimal MaxUsage { get; set; }
    }
}
