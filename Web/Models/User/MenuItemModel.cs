namespace BRARENEX.Web.Models.User
{
    /// <summary>A menu item of the panel (the backend's "MenuItem" record); ParentMenuItemId -1 is top level.</summary>
    public class MenuItemModel
    {
        public int MenuItemId { get; set; }
        public int ParentMenuItemId { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public string Url { get; set; }
        public string CssClasses { get; set; }
        public int DisplayOrder { get; set; }
    }
}
