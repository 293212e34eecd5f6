/*
 * A paged list of tasks for the database named by DatabaseId.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    public class DatabaseTasksModel : PaginationModel
    {
        public int DatabaseId { get; set; }
        public List<DatabaseTaskModel> DatabaseTasks { get; set; }
    }
}
