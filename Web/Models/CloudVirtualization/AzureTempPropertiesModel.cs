namespace BRARENEX.Web.Models.CloudVirtualization
{
    /// <summary>The marketplace image of an Azure template (also a record "AzureImage" of the images a region offers).</summary>
    public class AzureTempPropertiesModel
    {
        public int AzureImageId { get; set; }
        public string Region { get; set; }
        public string Publisher { get; set; }
        public string Offer { get; set; }
        public string Skus { get; set; }
        public string Version { get; set; }
        public string OsType { get; set; }
    }
}
