using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmResourceStatsListModel
    {
        public List<VmResourceStatModel> VmResourceStatRecords { get; set; }
    }
}
