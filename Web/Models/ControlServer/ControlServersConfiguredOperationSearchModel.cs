/*
 * Search input that selects configured operations by control server id.
 */
namespace BRARENEX.Web.Models.ControlServer
{
    public class ControlServersConfiguredOperationSearchModel
    {
        public int ControlServerId { get; set; }
    }
}
