using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    /// <summary>What the shared Grid, GridRows and GridColumns views render: rows, columns, row buttons and paging.</summary>
    public class GridModel
    {
        public List<GridColumns> Columns { get; set; }
        public List<object> Data { get; set; }
        public List<ButtonModel> Buttons { get; set; }
        public GridPages Pages { get; set; } = new GridPages();
        public string PostbackUrl { get; set; }
        public string NoRecordMessage { get; set; }
        public string CurSortField { get; set; }
        public string CurSortOrder { get; set; }
        /// <summary>An expression on the row "Obj"; rows where it is true are faded.</summary>
        public string DisableRow { get; set; }
        public string RowDbClick { get; set; }
        public string ContextMenuClick { get; set; }
    }
}
