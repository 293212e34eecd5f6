/*
 * A paged list of databases; the paging state comes from PaginationModel.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    public class DatabasesModel : PaginationModel
    {
        public List<DatabaseModel> Databases { get; set; }
    }
}
