/*
 * One operation a control server can run, with its role, its visibility and whether it is
 * configured. Timed operations also carry a start time, an interval and the interval choices
 * offered.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.ControlServer
{
    /// <summary>An operation a control server can run ("ControlServerOperation" record), and whether it is configured.</summary>
    public class ControlServersConfiguredOperationModel
    {
        public int ControlServerOperationId { get; set; }
        public string OperationName { get; set; }
        public string OperationDisplayName { get; set; }
        public int RoleId { get; set; }
        public bool IsHidden { get; set; }
        public bool IsAssignToAnyServer { get; set; }
        public bool IsConfigured { get; set; }
        public bool IsTimeRequire { get; set; }
        public int StartTime { get; set; }
        public int Interval { get; set; }
        /// <summary>
        /// Starts as an empty list so views can enumerate it without a null check; whoever fills
        /// the model may replace it.
        /// </summary>
        public List<int> IntervalValues { get; set; } = new List<int>();
    }
}
