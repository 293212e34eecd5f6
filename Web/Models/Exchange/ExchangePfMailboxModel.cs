using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A public folder mailbox of an Exchange server ("PfMailbox" record) and the users it is assigned to.</summary>
    public class ExchangePfMailboxModel
    {
        public int PfMailboxId { get; set; }
        public int ServerRoleId { get; set; }
        public string PfMailboxName { get; set; }
        public bool ExcludeFromServingHierarchy { get; set; }
        public List<int> AssignedUserIds { get; set; }
        public bool IsAssigned { get; set; }
    }
}
