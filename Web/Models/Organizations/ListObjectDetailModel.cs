namespace BRARENEX.Web.Models.Organizations
{
    /// <summary>One list object mode of an organization (the backend's "ListObjectMode" record) and whether it is on.</summary>
    public class ListObjectDetailModel
    {
        public int ListObjectModeId { get; set; }
        public int OrganizationId { get; set; }
        public string ModeName { get; set; }
        public bool IsEnabled { get; set; }
        public string ListObjectStatus { get { return IsEnabled ? "Enabled" : "Disabled"; } }
    }
}
