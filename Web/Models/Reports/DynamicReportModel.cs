using System.Collections.Generic;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A backend "DynamicReport" record: a report of a group, its columns and the rows the backend gathered.</summary>
    public class DynamicReportModel
    {
        public int DynamicReportId { get; set; }
        public string DynamicReportName { get; set; }
        public string DisplayName { get; set; }
        public int GroupId { get; set; }
        public string ReportGroup { get; set; }
        public bool AllowFilters { get; set; }
        public List<DynamicReportColumnModel> Columns { get; set; }
        public List<Dictionary<string, string>> Rows { get; set; }
    }
}
