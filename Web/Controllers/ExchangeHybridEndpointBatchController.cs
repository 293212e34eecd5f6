namespace BRARENEX.Web.Controllers
{
    /// <summary>The batch add form (AddEndpointBatch view) names this controller: it is ExchangeHybridBatches' add and organization list actions.</summary>
    public class ExchangeHybridEndpointBatchController : ExchangeHybridBatchesController
    {
    }
}
