namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A Skype Online policy (record "SkypeOnlinePolicy"); PolicyType names its kind, e.g. VoicePolicies.</summary>
    public class SkypeOnlinePolicyModel
    {
        public int SkypeOnlinePolicyId { get; set; }
        public string PolicyType { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
