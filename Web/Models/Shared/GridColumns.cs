namespace BRARENEX.Web.Models.Shared
{
    /// <summary>One column of a GridModel: the row property it shows and how.</summary>
    public class GridColumns
    {
        public string DisplayName { get; set; }
        public string ColName { get; set; }
        public ColumnTypes ColumnType { get; set; }
        public string ColClass { get; set; }
        public string ColWidth { get; set; }
        /// <summary>Comma separated row properties written on the row's primary cell as data attributes.</summary>
        public string DataCols { get; set; }
        public bool IsPrimary { get; set; }
        public bool Sortable { get; set; }
        public string SortOrder { get; set; }
        /// <summary>Html of a CustomHtml column, or of a column given no type; "$Name" or a bare property name is replaced by the row's value.</summary>
        public string CustomHtml { get; set; }
    }
}
