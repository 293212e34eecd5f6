namespace BRARENEX.Web.Models.Roles
{
    /// <summary>A server role (the backend's "Role" record): web, mail, DNS...</summary>
    public class RoleModel
    {
        public int RoleId { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public int DisplayIndex { get; set; }
        public string ProviderSelection { get; set; }
        public bool IsChecked { get; set; }
        public bool ResourcesInUse { get; set; }
    }
}
