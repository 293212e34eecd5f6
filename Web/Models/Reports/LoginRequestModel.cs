/*
 * Describes one sign-in attempt, keeping its time, source and status as plain strings and deriving
 * a success flag from the status text.
 */
namespace BRARENEX.Web.Models.Reports
{
    /// <summary>One sign-in attempt (the backend's "LoginRequest" record).</summary>
    public class LoginRequestModel
    {
        public int LoginRequestId { get; set; }
        public int LoginId { get; set; }
        public int OwnerId { get; set; }
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string TokenId { get; set; }
        public string IpAddress { get; set; }
        public string PerformedBy { get; set; }
        public string LoginRequestTime { get; set; }
        public string Source { get; set; }
        /// <summary>Success or Failure.</summary>
        public string LoginStatus { get; set; }

        /// <summary>
        /// True only for the exact, case-sensitive text "Success"; null, "Failure", "success" or
        /// any other value gives false.
        /// </summary>
        public bool IsLoginSuccess { get { return LoginStatus == "Success"; } }
    }
}
