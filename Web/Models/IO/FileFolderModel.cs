namespace BRARENEX.Web.Models.IO
{
    /// <summary>A file or folder of a website's space (the backend's "WebsiteFile" record; Path is its folder).</summary>
    public class FileFolderModel
    {
        public int WebsiteFileId { get; set; }
        public int WebsiteId { get; set; }
        public string Path { get; set; }
        public string Name { get; set; }
        public string ObjectType { get; set; }
        public long Size { get; set; }
        public string ModifiedTime { get; set; }
    }
}
