using System.Collections.Generic;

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
        /// <summary>The file's bytes, base64.</summary>
        public string Content { get; set; }
        /// <summary>Of an archive made by Zip: the zipped files and folders, Path relative to the folder it was made in.</summary>
        public List<FileFolderModel> Entries { get; set; }
    }
}
