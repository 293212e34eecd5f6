namespace BRARENEX.Web.Models.Office365
{
    /// <summary>An offer taken up as a resource (record "O365Resource").</summary>
    public class O365ResourceModel
    {
        public int O365ResourceId { get; set; }
        public string Region { get; set; }
        public string DisplayName { get; set; }
        public O365ResourceMetadataModel ResourcesMetadata { get; set; }
    }
}
