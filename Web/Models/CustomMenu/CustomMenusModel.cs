/*
 * A paged list of custom menu items, typed as IList rather than List.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CustomMenu
{
    public class CustomMenusModel : PaginationModel
    {
        public IList<CustomMenuModel> CustomMenuItems { get; set; }
    }
}
