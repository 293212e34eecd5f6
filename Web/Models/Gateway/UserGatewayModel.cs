namespace BRARENEX.Web.Models.Gateway
{
    /// <summary>A payment gateway an owner offers its users (the backend's "UserGateway" record).</summary>
    public class UserGatewayModel
    {
        public int UserGatewayId { get; set; }
        public int OwnerId { get; set; }
        public int GatewayId { get; set; }
        public string GatewayName { get; set; }
    }
}
