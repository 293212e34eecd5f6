/*
 * Carries one bucket's access details and the name and path of its billing report file.
 */
using System.IO;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Iaas
{
    /// <summary>A cloud storage bucket whose billing report file the backend reads (record "IaasBucketConfig").</summary>
    public class IaasBucketConfigModel : TemplateModel
    {
        public int IaasBucketConfigId { get; set; }
        public string BucketName { get; set; }
        public string AccountId { get; set; }
        public string AccessId { get; set; }
        public string SecretKey { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithOutAccountId { get; set; }
        public bool IsUpdate { get; set; }
        public bool IsAccessDenied { get; set; }

        /// <summary>
        /// Takes the extension of FileNameWithOutAccountId, drops the dot and uppercases it,
        /// turning null into empty text first. For example, report.csv gives CSV, and a name
        /// without an extension gives an empty string.
        /// </summary>
        public string ExtensionTypeString { get { return (Path.GetExtension(FileNameWithOutAccountId ?? "") ?? "").TrimStart('.').ToUpperInvariant(); } }
    }
}
