namespace BRARENEX.Web.Models.Website
{
    /// <summary>An FTP account of a website (the backend's "FtpUser" record).</summary>
    public class FtpUserModel
    {
        public int FtpUserId { get; set; }
        public int WebsiteId { get; set; }
        public string FtpUserName { get; set; }
        public string HomeFolder { get; set; }
    }
}
