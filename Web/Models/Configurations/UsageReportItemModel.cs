namespace BRARENEX.Web.Models.Configurations
{
    /// <summary>One slice of a usage graph: its label, the label's system name and its value.</summary>
    public class UsageReportItemModel
    {
        public string Label { get; set; }
        public string LabelSystemName { get; set; }
        public double Value { get; set; }
        /// <summary>The value as shown, with its unit.</summary>
        public string ValueText { get; set; }
        /// <summary>Whether the allocation has no limit.</summary>
        public bool UnlimitedFlag { get; set; }
    }
}
