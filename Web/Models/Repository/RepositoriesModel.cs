/*
 * Wraps a list of repository rows in a PaginationModel-derived type.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Repository
{
    public class RepositoriesModel : PaginationModel
    {
        public List<RepositoryModel> Repositories { get; set; }
    }
}
