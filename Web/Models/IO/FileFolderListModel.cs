/*
 * Holds a folder's subfolder structure as a list of FileFolderModel entries.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.IO
{
    public class FileFolderListModel
    {
        public List<FileFolderModel> SubFolderStructure { get; set; }
    }
}
