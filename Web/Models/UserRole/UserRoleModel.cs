namespace BRARENEX.Web.Models.UserRole
{
    /// <summary>A role a user account can hold (the backend's "UserRole" record).</summary>
    public class UserRoleModel
    {
        public int UserRoleId { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
    }
}
