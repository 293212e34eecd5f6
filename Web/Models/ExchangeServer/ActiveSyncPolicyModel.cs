/*
 * Carries one mailbox policy of a server role, with two read-only views used by grids.
 */
namespace BRARENEX.Web.Models.ExchangeServer
{
    /// <summary>An ActiveSync mailbox policy of an Exchange server ("ActiveSyncPolicy" record).</summary>
    public class ActiveSyncPolicyModel
    {
        public int ActiveSyncPolicyId { get; set; }
        public int ServerRoleId { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }

        public int PolicyId
        {
            get { return ActiveSyncPolicyId; }
        }

        public string IsDefaultStr
        {
            // Returns the icon classes for a check mark when IsDefault is true, and otherwise an
            // empty string, so no icon shows.
            get { return IsDefault ? "fa fa-check" : ""; }
        }
    }
}
