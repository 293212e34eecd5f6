namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A Skype Online policy (record "SkypeOnlinePolicy"); PolicyType names its kind, e.g. VoicePolicies. IsSelected marks the one a user's settings form shows as the user's.</summary>
    public class SkypeOnlinePolicyModel
    {
        public int SkypeOnlinePolicyId { get; set; }
        public string PolicyType { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public bool IsSelected { get; set; }
    }
}
