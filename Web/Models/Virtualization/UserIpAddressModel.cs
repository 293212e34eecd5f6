using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>A range of pool addresses of a server to give to a user.</summary>
    public class UserIpAddressModel : TemplateModel
    {
        public string UserName { get; set; }
        public bool IsPublicIps { get; set; }
        public int ServerClusterId { get; set; }
        public string IpAddress { get; set; }
        public int? Limit { get; set; }
    }
}
