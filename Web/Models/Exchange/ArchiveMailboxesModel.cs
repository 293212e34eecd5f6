/*
 * A paged list of archive mailboxes; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class ArchiveMailboxesModel : PaginationModel
    {
        public List<ArchiveMailboxModel> ArchiveMailboxes { get; set; }
    }
}
