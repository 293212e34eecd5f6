/*
 * Carries a failover cluster's display name, failover IP, nodes and virtual machine count.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.FailoverCluster
{
    /// <summary>A failover cluster of virtualization servers (its nodes).</summary>
    public class FailoverCluterModel
    {
        public int FailoverClusterId { get; set; }
        public string DisplayName { get; set; }
        public string FailoverIp { get; set; }
        /// <summary>
        /// Starts as an empty list so node ids can be added without a null check. DisplayNodes is a
        /// separate string and is not built from this list.
        /// </summary>
        public List<int> NodeServerIds { get; set; } = new List<int>();
        public string DisplayNodes { get; set; }
        public int VirtualMachinesCount { get; set; }
    }
}
