/*
 * One recorded action: who acted and for which owner, what was done to which object, the HTTP
 * method and response code, and the source address. The date and the response code are kept as
 * display strings.
 */
namespace BRARENEX.Web.Models.AuditLog
{
    /// <summary>One action a user performed (the backend's "AuditLog" record).</summary>
    public class AuditLogModel
    {
        public int AuditLogId { get; set; }
        public int UserId { get; set; }
        public int OwnerId { get; set; }
        public string UserName { get; set; }
        public string PerformedBy { get; set; }
        public string ActionName { get; set; }
        public string SourceObjectName { get; set; }
        public string HttpMethod { get; set; }
        public string HttpResponseCode { get; set; }
        public string DatePerformed { get; set; }
        public string IPAddress { get; set; }

        /// <summary>
        /// Derived on each read: a null or empty IPAddress shows as "-", and any other value is
        /// returned unchanged.
        /// </summary>
        public string DisplayIPAddress { get { return string.IsNullOrEmpty(IPAddress) ? "-" : IPAddress; } }
    }
}
