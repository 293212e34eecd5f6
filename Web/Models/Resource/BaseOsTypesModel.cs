/*
 * Wraps a list of base OS type rows in a PaginationModel-derived type.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Resource
{
    public class BaseOsTypesModel : PaginationModel
    {
        public List<BaseOsTypeModel> BaseOsTypes { get; set; }
    }
}
