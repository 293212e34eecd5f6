namespace BRARENEX.Web.Models.Gateway
{
    /// <summary>A field the gateway's form posts: its name at the gateway (FieldName) and what it carries (DisplayName).</summary>
    public class GatewayCustomVariableModel
    {
        public int CustomVariableId { get; set; }
        public string DisplayName { get; set; }
        public string FieldName { get; set; }
    }
}
