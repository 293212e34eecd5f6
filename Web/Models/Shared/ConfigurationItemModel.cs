/*
 * Groups a configuration item's system name, its list of control values and its metadata.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class ConfigurationItemModel
    {
        public string SystemName { get; set; }
        public List<ConfigurationControlValueModel> ControlValues { get; set; }
        public ConfigurationItemMetaDataModel ItemMetaData { get; set; }
    }
}
