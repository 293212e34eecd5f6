/*
 * Holds Azure spending entries for one server role, together with their TotalCost.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Office365
{
    public class Office365AzureSpendingListModel
    {
        public int ServerRoleId { get; set; }
        public decimal TotalCost { get; set; }
        public List<AzureSpendingModel> AzureSpending { get; set; }
    }
}
