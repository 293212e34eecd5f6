namespace BRARENEX.Web.Models.ServerRoles
{
    /// <summary>One choice of a role settings drop-down; List names the model property it fills (e.g. DnsServerTypes).</summary>
    public class RoleOptionModel
    {
        public int RoleOptionId { get; set; }
        public string List { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
