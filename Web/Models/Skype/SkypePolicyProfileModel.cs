namespace BRARENEX.Web.Models.Skype
{
    /// <summary>A named set of policies of one server (the backend's "SkypePolicyProfile" record).</summary>
    public class SkypePolicyProfileModel
    {
        public int SkypePolicyProfileId { get; set; }
        public int ServerRoleId { get; set; }
        public string ProfileName { get; set; }
    }
}
