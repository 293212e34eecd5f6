/*
 * Holds one control value of a configuration item as a string.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class ConfigurationControlValueModel
    {
        public string Value { get; set; }
    }
}
