namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A backend "BillingFilterReport" record: a saved filter of a billing list (GroupId), offered as a button.</summary>
    public class BillingFilterReportModel
    {
        public int BillingFilterReportId { get; set; }
        public int GroupId { get; set; }
        public string ReportName { get; set; }
        public string DisplayName { get; set; }
        public string FilterUrl { get; set; }
        public bool AllowSearch { get; set; }
    }
}
