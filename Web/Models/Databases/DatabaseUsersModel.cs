using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    /// <summary>
    /// A paged list of the users of the database named by DatabaseId.
    /// </summary>
    public class DatabaseUsersModel : PaginationModel
    {
        public int DatabaseId { get; set; }
        public List<DatabaseUserModel> DatabaseUsers { get; set; }
    }
}
