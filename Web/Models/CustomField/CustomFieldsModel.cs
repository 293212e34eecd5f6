/*
 * A paged list of custom fields; the paging state comes from PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CustomField
{
    public class CustomFieldsModel : PaginationModel
    {
        public List<CustomFieldModel> CustomFields { get; set; }
    }
}
