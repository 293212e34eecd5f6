/*
 * One page of a mail domain's mailboxes, keyed by MailDomainId, with paging from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailDomain
{
    public class MailBoxesModel : PaginationModel
    {
        public int MailDomainId { get; set; }
        public List<MailBoxModel> MailBoxes { get; set; }
    }
}
