using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ThirdPartyApps
{
    /// <summary>Which application installer an owner offers (the backend's "ClickAndInstallApps" record, keyed by the owner's id).</summary>
    public class ClickAndInstallAppsModel : TemplateModel
    {
        public int ClickAndInstallAppsId { get; set; }
        public string SelectedAppType { get; set; }
        public IEnumerable<SelectListItem> ApplicationTypes { get; set; }
        public string HcAppUrl { get; set; }
        public bool IsSoftaculus { get; set; }
        public string InstalledVersion { get; set; }
        public string AvailableVersion { get; set; }
    }
}
