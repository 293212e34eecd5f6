using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.CustomMenu
{
    /// <summary>A custom menu link (the backend's "CustomMenu" record).</summary>
    public class CustomMenuModel : TemplateModel
    {
        public int CustomMenuId { get; set; }
        public string DisplayName { get; set; }
        public string Url { get; set; }
        public string IconPath { get; set; }
        public bool IsMain { get; set; }
        public int OwnerId { get; set; }
        /// <summary>Whether the link opens by posting the user's name and token in the two fields below.</summary>
        public bool PostHCCredentials { get; set; }
        public string UserNameVar { get; set; }
        public string UserPasswordVar { get; set; }

        /// <summary>The grid's key column.</summary>
        public int MenuItemId { get { return CustomMenuId; } }

        public string UrlTrimmed { get { return Url != null && Url.Length > 50 ? Url.Substring(0, 50) + "..." : Url; } }

        public string IsMainMsg { get { return IsMain ? "Main Window" : "New Window"; } }
    }
}
