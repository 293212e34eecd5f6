/*
 * Wraps the resource usage records of a virtual machine.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmResourceStatsListModel
    {
        /// <summary>
        /// Creates the list up front, so callers can add records without a null check.
        /// </summary>
        public VmResourceStatsListModel()
        {
            VmResourceStatRecords = new List<VmResourceStatModel>();
        }

        public List<VmResourceStatModel> VmResourceStatRecords { get; set; }
    }
}
