/*
 * Holds the website and base path a folder picker browses, and writes them out as the picker's
 * query string.
 */
namespace BRARENEX.Web.Models.Website
{
    public class WebsiteFilesSearchModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public string BasePath { get; set; }
        public bool SkipFiles { get; set; }
        public string ServerType { get; set; }

        /// <summary>The fields as the folder picker's query string.</summary>
        public string ToQueryString(bool encode)
        {
            // e turns null into "" and URL-encodes only when encode is true; with encode false
            // values go in verbatim, so an & inside one would start a new parameter.
            System.Func<string, string> e = v => encode ? System.Web.HttpUtility.UrlEncode(v ?? "") : (v ?? "");
            // Example: WebsiteId 5, WebsiteName "my site", BasePath null, ServerType "IIS",
            // SkipFiles true and encode true give
            // "WebsiteId=5&WebsiteName=my+site&BasePath=&ServerType=IIS&SkipFiles=True"; the id
            // and flag are never encoded.
            return "WebsiteId=" + WebsiteId + "&WebsiteName=" + e(WebsiteName) + "&BasePath=" + e(BasePath)
                + "&ServerType=" + e(ServerType) + "&SkipFiles=" + SkipFiles;
        }
    }
}
