namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The services an offer's resource enables.</summary>
    public class O365ResourceMetadataModel
    {
        public O365ServiceFlagModel Exchange { get; set; }
        public O365ServiceFlagModel Sharepoint { get; set; }
    }
}
