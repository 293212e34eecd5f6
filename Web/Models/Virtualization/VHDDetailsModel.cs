/*
 * Holds a virtual disk's path and type plus its file size and maximum internal size, all kept as
 * display strings.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VHDDetailsModel : TemplateModel
    {
        public string VHDPath { get; set; }
        public string Type { get; set; }
        public string FileSize { get; set; }
        public string MaxInternalSize { get; set; }
    }
}
