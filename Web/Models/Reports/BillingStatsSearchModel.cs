namespace BRARENEX.Web.Models.Reports
{
    public class BillingStatsSearchModel
    {
        public int UserId { get; set; }
        /// <summary>The screen that shows the figures, e.g. USERDASHBOARD.</summary>
        public string Flag { get; set; }
    }
}
