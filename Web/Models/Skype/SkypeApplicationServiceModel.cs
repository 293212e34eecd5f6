namespace BRARENEX.Web.Models.Skype
{
    /// <summary>One application service of a server and whether the user is assigned to it.</summary>
    public class SkypeApplicationServiceModel
    {
        public int ServerRoleId { get; set; }
        public int UserId { get; set; }
        public string ApplicationServiceName { get; set; }
        public bool IsAssigned { get; set; }
    }
}
