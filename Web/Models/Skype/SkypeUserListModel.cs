/*
 * Pages Skype users and adds only the user list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypeUserListModel : PaginationModel
    {
        public List<SkypeUserModel> SkypeUsers { get; set; }
    }
}
