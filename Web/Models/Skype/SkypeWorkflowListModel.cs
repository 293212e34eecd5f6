/*
 * Pages response group workflows and adds only the workflow list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypeWorkflowListModel : PaginationModel
    {
        public List<SkypeWorkflowModel> SkypeWorkflows { get; set; }
    }
}
