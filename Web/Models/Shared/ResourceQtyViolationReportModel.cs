using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    /// <summary>The plan resources whose desired quantity breaks the quota (QuotaViolationReport view).</summary>
    public class ResourceQtyViolationReportModel
    {
        public List<ResourceQtyViolationModel> ViolatedResources { get; set; }
    }
}
