using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Auth
{
    /// <summary>A user's own second factor (the backend's "UserTwoFactor" record of UserId).</summary>
    public class TwoFASettingModel : TemplateModel
    {
        public int UserTwoFactorId { get; set; }
        public int UserId { get; set; }
        public bool IsEnabled { get; set; }
        /// <summary>The second-factor method's SystemName.</summary>
        public string AuthType { get; set; }
        public string AuthKey { get; set; }
        public string ManualKey { get; set; }
        public string QRCode { get; set; }
        public string OTP { get; set; }
        public string VerificationOtp { get; set; }
    }
}
