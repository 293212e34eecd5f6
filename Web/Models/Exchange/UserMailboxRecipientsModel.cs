/*
 * Carries the recipient list shown for one mailbox with its forwarding flags, a heading flag and
 * value, and a multi-select switch. It keeps its own page numbers instead of inheriting
 * PaginationModel.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    public class UserMailboxRecipientsModel
    {
        public int MailboxId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public List<RecipientModel> ExchangeRecipients { get; set; }
        public bool EnableForwardAddress { get; set; }
        public bool DeliverAndForwardEnable { get; set; }
        public string RecipientName { get; set; }
        public string HeadingFlag { get; set; }
        public string HeadingFlagValue { get; set; }
        public bool IsCustomHeading { get; set; }
        public bool IsMultiCheck { get; set; }
        /// <summary>
        /// CurrentPage, PageSize and TotalRecords are plain ints, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int TotalRecords { get; set; }
    }
}
