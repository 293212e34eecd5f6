/*
 * Holds an item's data source and its default value, both strings.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class ConfigurationItemMetaDataModel
    {
        public string DataSource { get; set; }
        public string DefaultValue { get; set; }
    }
}
