/*
 * Wraps a list of menu items, typed as IList.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.User
{
    public class MenuItemsModel
    {
        public IList<MenuItemModel> MenuItems { get; set; }
    }
}
