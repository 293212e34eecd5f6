using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>A page of an organization's Office 365 users.</summary>
    public class O365UsersModel : PaginationModel
    {
        public List<Office365UserModel> Users { get; set; }
    }
}
