/*
 * Groups public folder mailboxes with the user id, user name and server role they are listed for.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    public class ExchangePfMailboxesModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int ServerRoleId { get; set; }
        public List<ExchangePfMailboxModel> PfMailboxes { get; set; }
    }
}
