/*
 * Pairs a website id with that website's virtual directories, for listing them.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    public class VirtualDirectoriesModel : TemplateModel
    {
        public int WebsiteId { get; set; }
        public List<VirtualDirectoryModel> VirtualDirectories { get; set; }
    }
}
