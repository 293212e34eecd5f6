namespace BRARENEX.Web.Models.Website
{
    /// <summary>One of a website's own settings on a dashboard tab (host header, redirection, parked domain...): its two columns.</summary>
    public class WebsiteSettingModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
