using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    /// <summary>The model of the list layout: page title, breadcrumbs and header buttons.</summary>
    public class TemplateModel
    {
        public string Title { get; set; }
        public List<string> BredCrums { get; set; }
        public List<object> Buttons { get; set; }
        public bool IsFloatingTitle { get; set; }
        /// <summary>A form's record is an existing one (the response group form).</summary>
        public bool IsUpdate { get; set; }
        public Skype.SkypeGroupModel ResponseGroup { get; set; }
    }
}
