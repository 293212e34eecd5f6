/*
 * One page of resource mailboxes, held as ExgMailboxModel records, with paging from
 * PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangeResourceMailboxesModel : PaginationModel
    {
        public List<ExgMailboxModel> Mailboxes { get; set; }
    }
}
