namespace BRARENEX.Web.Models.ExchangeServer
{
    /// <summary>An organizational unit below an organization.</summary>
    public class OrganizationalUnitModel
    {
        public string Name { get; set; }
        public string Path { get; set; }
    }
}
