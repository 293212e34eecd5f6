namespace BRARENEX.Web.Models.Configurations
{
    /// <summary>A second-factor method (the backend's "AuthSetting" record): AuthSettings describes its
    /// fields as JSON; SettingValues holds their stored values as JSON SystemName/Value pairs.</summary>
    public class AuthSettingModel
    {
        public int AuthSettingId { get; set; }
        /// <summary>The owner whose choice the record holds; 0 on the record of no owner, which an owner without its own shows.</summary>
        public int OwnerId { get; set; }
        /// <summary>"login" for a way to sign in, "2fa" for a second factor.</summary>
        public string Purpose { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public bool IsActive { get; set; }
        public string Url { get; set; }
        public string AuthSettings { get; set; }
        public string SettingValues { get; set; }
    }
}
