using System.Collections.Generic;

namespace BRARENEX.Web.Models.Website
{
    /// <summary>A dashboard tab's settings of a website: the backend's record type (Type) and the names of its two columns.</summary>
    public class WebsiteSettingsModel
    {
        public int WebsiteId { get; set; }
        public string Type { get; set; }
        public string[] Columns { get; set; }
        public List<WebsiteSettingModel> Settings { get; set; }
    }
}
