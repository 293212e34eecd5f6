using System.Collections.Generic;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A backend "ExchangeCustomReport" record: a custom report of Exchange objects, its columns and the rows the backend gathered.</summary>
    public class ExchangeCustomReportModel
    {
        public int ExchangeCustomReportId { get; set; }
        public int OwnerId { get; set; }
        public string ReportName { get; set; }
        public List<string> Columns { get; set; }
        public List<List<string>> Rows { get; set; }
    }
}
