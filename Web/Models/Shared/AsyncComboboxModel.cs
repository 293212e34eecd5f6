/*
 * Describes one select box that fills its options from Url, with its ids, a preselected value, a
 * default entry, empty-list text, change and completion handlers, a parent id, extra data
 * properties and a disabled flag.
 */
namespace BRARENEX.Web.Models.Shared
{
    /// <summary>A select box whose options load from Url (a list of AyncComboboxDataOptionModel).</summary>
    public class AsyncComboboxModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string SelValue { get; set; }
        public string CssClass { get; set; }
        public string DefaultText { get; set; }
        public string DefaultValue { get; set; }
        public string NoRecordFound { get; set; }
        public string OnChange { get; set; }
        public string OnComplete { get; set; }
        public string ParentId { get; set; }
        public string DataProps { get; set; }
        public bool IsDisabled { get; set; }
    }
}
