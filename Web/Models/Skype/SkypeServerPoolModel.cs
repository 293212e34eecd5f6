namespace BRARENEX.Web.Models.Skype
{
    /// <summary>One registrar pool of a server and whether the user is assigned to it.</summary>
    public class SkypeServerPoolModel
    {
        public int ServerRoleId { get; set; }
        public int UserId { get; set; }
        public string PoolName { get; set; }
        public bool IsAssigned { get; set; }
    }
}
