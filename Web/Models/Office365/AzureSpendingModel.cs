namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A backend "AzureSpending" record: a customer's Azure budget and this month's estimated cost, on one Office 365 server.</summary>
    public class AzureSpendingModel
    {
        public int AzureSpendingId { get; set; }
        public int ServerRoleId { get; set; }
        public int ResourceId { get; set; }
        public string ResourceName { get; set; }
        public decimal BudgetAmount { get; set; }
        public decimal TotalCost { get; set; }

        public string PercentUsed
        {
            get { return BudgetAmount == 0 ? "-" : (TotalCost * 100 / BudgetAmount).ToString("0") + "%"; }
        }
    }
}
