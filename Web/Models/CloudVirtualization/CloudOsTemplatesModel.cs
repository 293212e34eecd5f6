/*
 * A paged list of cloud OS templates; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CloudVirtualization
{
    public class CloudOsTemplatesModel : PaginationModel
    {
        public List<CloudOsTemplateModel> CloudOsTemplates { get; set; }
    }
}
