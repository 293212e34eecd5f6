using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.User
{
    /// <summary>How the panel shows itself to the signed-in user: rows a grid page holds and the theme's colour.</summary>
    public class DisplaySettingsModel : TemplateModel
    {
        public int RecordsPerPage { get; set; }
        public string ThemeColor { get; set; }
    }
}
