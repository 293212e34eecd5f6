/*
 * Lists the file names in a folder for the layout to load in dependency order: known libraries
 * from lib/ in the order of Libraries, then the folder's own files alphabetically.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BRARENEX.Web.Common
{
    /// <summary>The scripts and styles the main layout loads: the libraries (lib/) first, then the panel's own.</summary>
    public static class SiteFiles
    {
        private static readonly string[] Libraries = { "jquery", "jquery-migrate", "jquery-ui", "jquery.validate", "jquery.validate.unobtrusive", "jquery.unobtrusive-ajax", "bootstrap" };

        public static IEnumerable<string> Of(string folder, string pattern)
        {
            var lib = Path.Combine(folder, "lib");
            // Without a lib folder, only the folder's own files are returned.
            var libraries = Directory.Exists(lib) ? Directory.GetFiles(lib, pattern).Select(Path.GetFileName) : Enumerable.Empty<string>();
            var own = Directory.GetFiles(folder, pattern).Select(Path.GetFileName).OrderBy(f => f);
            // Library names gain a "lib/" prefix, so results are relative to the given folder.
            return libraries.OrderBy(Order).Select(f => "lib/" + f).Concat(own);
        }

        private static int Order(string file)
        {
            // For example, "jquery.validate.min.js" strips to "jquery.validate" and sorts at index
            // 3. Unknown files sort after all known ones (index 7) and, because OrderBy is stable,
            // keep the order the directory gave them.
            var index = System.Array.IndexOf(Libraries, file.Replace(".min", "").Replace(".js", "").Replace(".css", ""));
            return index < 0 ? Libraries.Length : index;
        }
    }
}
