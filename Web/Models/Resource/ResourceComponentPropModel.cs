/*
 * Names one component property and keeps its providers as a single string.
 */
namespace BRARENEX.Web.Models.Resource
{
    public class ResourceComponentPropModel
    {
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public string Providers { get; set; }
    }
}
