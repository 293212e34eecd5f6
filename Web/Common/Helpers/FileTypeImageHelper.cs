/*
 * Maps a file manager entry to an icon name: folders by type, files by their extension.
 */
using System;
using System.IO;

namespace BRARENEX.Web.Common.Helpers
{
    /// <summary>The icon file (under the theme's images/fileicons) of a file manager entry.</summary>
    public static class FileTypeImageHelper
    {
        public static string GetFileImage(string name, object objectType)
        {
            // Any type other than "file" (compared case-insensitively) gets the folder icon,
            // including a null type.
            if (!string.Equals(Convert.ToString(objectType), "file", StringComparison.OrdinalIgnoreCase))
            {
                return "folder.png";
            }
            // For example, "Report.PDF" gives "pdf" and so pdf.png. A null name or a name with no
            // extension gives "", which falls to file.png.
            string ext = (Path.GetExtension(name ?? "") ?? "").TrimStart('.').ToLowerInvariant();
            switch (ext)
            {
                case "jpg": case "jpeg": case "png": case "gif": case "bmp": case "ico": return "image.png";
                case "zip": case "rar": case "gz": case "tar": case "7z": return "archive.png";
                case "htm": case "html": case "css": case "js": case "php": case "asp": case "aspx": case "cshtml": case "config": return "code.png";
                case "txt": case "log": case "ini": return "text.png";
                case "pdf": return "pdf.png";
                default: return "file.png";
            }
        }
    }
}
