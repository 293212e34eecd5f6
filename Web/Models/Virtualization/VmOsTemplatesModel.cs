/*
 * One page of OS templates, adding the OsTemplates list to PaginationModel's paging fields.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmOsTemplatesModel : PaginationModel
    {
        public List<VmOsTemplateModel> OsTemplates { get; set; }
    }
}
