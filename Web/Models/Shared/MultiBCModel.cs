namespace BRARENEX.Web.Models.Shared
{
    /// <summary>One entry of a breadcrumb drop-down (SharedHelpers.RenderMultiBC).</summary>
    public class MultiBCModel
    {
        public string Display { get; set; }
        public string Url { get; set; }
        public string CssClasses { get; set; }
    }
}
