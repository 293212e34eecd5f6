/*
 * Carries a domain transfer order: the domain and EPP key, owner, registrant and user, a Trade
 * flag, primary and secondary name servers, owner, admin, tech and bill handles, and the order
 * date and status as strings.
 */
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.TransferDomain
{
    /// <summary>A domain transfer order (backend record "Transfer").</summary>
    public class TransferedDomainModel : TemplateModel
    {
        public int TransferId { get; set; }
        public int OwnerId { get; set; }
        public string DomainName { get; set; }
        public string EPPKey { get; set; }
        public int RegistrantId { get; set; }
        public string RegistrantName { get; set; }
        public string UserName { get; set; }
        public bool Trade { get; set; }
        public string PNameServer { get; set; }
        public string SNameServer { get; set; }
        public string OwnerHandle { get; set; }
        public string AdminHandle { get; set; }
        public string TechHandle { get; set; }
        public string BillHandle { get; set; }
        public string TransferOrderDate { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Returns Status unchanged, with no markup or localization.
        /// </summary>
        public string StatusDisplay { get { return Status; } }
    }
}
