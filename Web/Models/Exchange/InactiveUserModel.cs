using System;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A backend "MailboxLogon" record: when a mailbox of an organization was last logged on to.</summary>
    public class InactiveUserModel
    {
        public int MailboxLogonId { get; set; }
        public string OrganizationName { get; set; }
        public string DisplayName { get; set; }
        public DateTime LastLogonTime { get; set; }

        public string LastLogonTimeDisplay
        {
            get { return LastLogonTime.ToString("yyyy-MM-dd HH:mm"); }
        }
    }
}
