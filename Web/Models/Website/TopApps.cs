/*
 * One entry of an application list: name, logo, link target and a count.
 */
namespace BRARENEX.Web.Models.Website
{
    /// <summary>An application an installer offers.</summary>
    public class TopApps
    {
        public string name { get; set; }
        public string logo { get; set; }
        public string href { get; set; }
        public int appCount { get; set; }
    }
}
