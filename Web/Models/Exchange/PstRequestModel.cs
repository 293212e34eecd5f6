using System;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A PST export or import request of a mailbox ("PstRequest" record), queued for the Exchange server.</summary>
    public class PstRequestModel
    {
        public int PstRequestId { get; set; }
        public int MailboxId { get; set; }
        public string RequestType { get; set; }
        public string FilePath { get; set; }
        public string Status { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
