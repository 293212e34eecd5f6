using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    /// <summary>The MultiOption views: a picker container with the items already chosen.</summary>
    public class MultiSelectListModel
    {
        public MultiSelectListModel()
        {
            SelectedItems = new List<MultiSelectModel>();
        }

        public string ContainerName { get; set; }
        public string ControllerAction { get; set; }
        public string HideSearch { get; set; }
        public string TemplateName { get; set; }
        public List<MultiSelectModel> SelectedItems { get; set; }
    }
}
