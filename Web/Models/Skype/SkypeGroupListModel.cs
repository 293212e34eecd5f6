/*
 * Pages a list of Skype groups and adds only that list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypeGroupListModel : PaginationModel
    {
        public List<SkypeGroupModel> SkypeGroups { get; set; }
    }
}
