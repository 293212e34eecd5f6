/*
 * Holds gateway search criteria: an HTML-based filter flag and a free-form Flag string.
 */
namespace BRARENEX.Web.Models.Gateway
{
    public class GatewaySearchModel
    {
        public bool IsHtmlBased { get; set; }
        public string Flag { get; set; }
    }
}
