namespace BRARENEX.Web.Models.ControlServer
{
    /// <summary>An operation configured on a control server for one provisioning server (0: a general operation).</summary>
    public class ControlServerTaskModel
    {
        public int ControlServerTaskId { get; set; }
        public int ControlServerId { get; set; }
        public int ProvisioningServerId { get; set; }
        public int ControlServerOperationId { get; set; }
        public int StartTime { get; set; }
        public int Interval { get; set; }
    }
}
