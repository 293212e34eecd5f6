namespace BRARENEX.Web.Models.Shared
{
    /// <summary>A list screen's model: the layout's TemplateModel plus the page and sort of its grid.</summary>
    public class PaginationModel : TemplateModel
    {
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int TotalRecords { get; set; }
        public string SortBy { get; set; }
        public string SortOrder { get; set; }
    }
}
