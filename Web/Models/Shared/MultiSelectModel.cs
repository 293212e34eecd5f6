/*
 * Holds one multi-select option: an id, a name and an optional Attribute.
 */
namespace BRARENEX.Web.Models.Shared
{
    public class MultiSelectModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int? Attribute { get; set; }
    }
}
