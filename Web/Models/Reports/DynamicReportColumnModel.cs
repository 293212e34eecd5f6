namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A column of a dynamic report: its id, the row field it shows (ColumnAlias), its type (string, number, date, rboolean) and whether it can be searched and filtered.</summary>
    public class DynamicReportColumnModel
    {
        public int ColoumnId { get; set; }
        public string ColumnAlias { get; set; }
        public string DisplayName { get; set; }
        public string ColumnType { get; set; }
        public bool AllowSearch { get; set; }
    }
}
