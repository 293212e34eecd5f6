namespace BRARENEX.Web.Models.Shared
{
    /// <summary>One option of an AsyncCombobox.</summary>
    public class AyncComboboxDataOptionModel
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
