namespace BRARENEX.Web.Models.Gateway
{
    /// <summary>A setting of the gateway the owner configures (merchant id, key...), or a fixed value.</summary>
    public class GatewayConfigVariableModel
    {
        public int GatewayConfigVariableId { get; set; }
        public string VariableDescription { get; set; }
        public string HelpText { get; set; }
        public string VariableName { get; set; }
        public bool IsFixed { get; set; }
        public string VariableValue { get; set; }
    }
}
